// Stand-in for Revit's API (Autodesk.Revit.DB.DimensionType): the style that a dimension is drawn in.
namespace Autodesk.Revit.DB;

public class DimensionType : Element
{
    public DimensionType(Document document)
        : base(document)
    {
    }
}
