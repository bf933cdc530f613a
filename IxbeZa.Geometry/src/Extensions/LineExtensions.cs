using Autodesk.Revit.DB;

namespace IxbeZa.Geometry.Extensions;

public static class LineExtensions
{
    /// <summary>
    /// A new line of the same direction and length that starts at the point; the line itself is
    /// not changed.
    /// </summary>
    public static Line MoveTo(this Line line, XYZ point)
    {
        return Line.CreateBound(point, point + (line.GetEndPoint(1) - line.GetEndPoint(0)));
    }
}
