using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace IxbeZa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// A framed host element's document and its frames, the main frame first.
    /// </summary>
    public class FramingHost
    {
        public FramingHost(Document document)
        {
            Document = document;
        }

        public Document Document { get; }

        public List<TotalFrame> Frames { get; } = new List<TotalFrame>();
    }
}
