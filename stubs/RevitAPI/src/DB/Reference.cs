// Stand-in for Revit's API (Autodesk.Revit.DB.Reference): a reference to a point of the geometry,
// which a dimension measures from.
namespace Autodesk.Revit.DB;

public class Reference
{
    internal Reference(XYZ point)
    {
        Point = point;
    }

    internal XYZ Point { get; }
}
