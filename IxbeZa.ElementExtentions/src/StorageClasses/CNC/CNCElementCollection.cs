using Autodesk.Revit.DB;

namespace IxbeZa.ElementExtentions.StorageClasses.CNC
{
    public static class CNCElementCollection
    {
        /// <summary>
        /// The project number of the element's document, as its project information holds it.
        /// </summary>
        public static string GetProjectNumber(Element element)
        {
            return element.Document.ProjectInformation.Number;
        }

        /// <summary>
        /// The project number or, when it is blank (empty or only whitespace), the element's id.
        /// </summary>
        public static string GetProjectNumberOrId(Element element)
        {
            var number = GetProjectNumber(element);
            return string.IsNullOrWhiteSpace(number) ? element.Id.ToString() : number;
        }
    }
}
