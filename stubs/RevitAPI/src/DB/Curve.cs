// Stand-in for Revit's API (Autodesk.Revit.DB.Curve): a bounded curve with two end points.
namespace Autodesk.Revit.DB;

public abstract class Curve
{
    public abstract XYZ GetEndPoint(int index);

    public abstract double Length { get; }

    public Reference GetEndPointReference(int index) => new(GetEndPoint(index));
}
