using Autodesk.Revit.DB;

namespace IxbeZa.Geometry;

public static class LineUtils
{
    private const double Tolerance = 1e-9;

    /// <summary>
    /// Start is compared with start and end with end, so a reversed line is not equal.
    /// </summary>
    public static bool AreLinesEqual(Line line1, Line line2)
    {
        return CurveUtils.GetEndPoint(line1, 0).DistanceTo(CurveUtils.GetEndPoint(line2, 0)) < Tolerance
            && CurveUtils.GetEndPoint(line1, 1).DistanceTo(CurveUtils.GetEndPoint(line2, 1)) < Tolerance;
    }
}
