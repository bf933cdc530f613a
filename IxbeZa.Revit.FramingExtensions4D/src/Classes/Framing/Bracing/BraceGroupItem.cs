using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.Framing.Bracing
{
    /// <summary>
    /// One item of a brace group: the brace beams it created, kept by id.
    /// </summary>
    public class BraceGroupItem
    {
        public List<ElementId> BeamIds { get; set; } = new();

        /// <summary>
        /// The kept beams still in the document; deleted ones are skipped.
        /// </summary>
        public List<FamilyInstance> GetAllBeams(Document doc)
        {
            return BeamIds.Select(doc.GetElement).OfType<FamilyInstance>().ToList();
        }

        /// <summary>
        /// Deletes the kept beams from the document and forgets their ids.
        /// </summary>
        public void RemoveAllBeams(Document doc)
        {
            foreach (ElementId id in BeamIds)
                doc.Delete(id);
            BeamIds.Clear();
        }
    }
}
