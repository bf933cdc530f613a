using Autodesk.Revit.DB;

namespace IxbeZa.Geometry;

public static class CurveUtils
{
    /// <summary>
    /// Index 0 is the start point, 1 the end point.
    /// </summary>
    public static XYZ GetEndPoint(Curve curve, int index)
    {
        return curve.GetEndPoint(index);
    }
}
