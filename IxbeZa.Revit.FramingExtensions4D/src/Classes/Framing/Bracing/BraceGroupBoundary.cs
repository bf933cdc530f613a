using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Bracing
{
    /// <summary>
    /// The elements that bound a brace group, kept by id.
    /// </summary>
    public class BraceGroupBoundary
    {
        public List<ElementId> ElementIds { get; set; } = new();

        /// <summary>
        /// True while every boundary element is still in the document.
        /// </summary>
        public bool IsBoundaryElementsPresent(Document doc)
        {
            return ElementIds.All(id => doc.GetElement(id) != null);
        }
    }
}
