using Autodesk.Revit.DB;

namespace IxbeZa.Revit.FramingDimensioning.DataAccess.Repositories
{
    /// <summary>
    /// Finds dimension types in a document.
    /// </summary>
    public class DimensionTypesRepository
    {
        private Document _doc;

        public DimensionTypesRepository(Document doc)
        {
            _doc = doc;
        }

        /// <summary>
        /// Null when the document holds no dimension type of that id.
        /// </summary>
        public DimensionType GetDimensionType(ElementId id)
        {
            return _doc.GetElement(id) as DimensionType;
        }
    }
}
