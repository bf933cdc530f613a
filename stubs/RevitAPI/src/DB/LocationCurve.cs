// Stand-in for Revit's API (Autodesk.Revit.DB.LocationCurve): an element placed along a curve, as a
// beam is along its location line.
namespace Autodesk.Revit.DB;

public class LocationCurve : Location
{
    public LocationCurve(Curve curve)
    {
        Curve = curve;
    }

    public Curve Curve { get; }
}
