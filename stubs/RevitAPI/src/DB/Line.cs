// Stand-in for Revit's API (Autodesk.Revit.DB.Line): a straight bounded curve between two points.
using System;

namespace Autodesk.Revit.DB;

public class Line : Curve
{
    private readonly XYZ _start;
    private readonly XYZ _end;

    private Line(XYZ start, XYZ end)
    {
        _start = start;
        _end = end;
    }

    /// <summary>
    /// Like Revit, refuses two points that are (almost) the same.
    /// </summary>
    public static Line CreateBound(XYZ start, XYZ end)
    {
        if (start.IsAlmostEqualTo(end))
            throw new ArgumentException("The points are too close to each other.");
        return new Line(start, end);
    }

    public XYZ Direction => (_end - _start).Normalize();

    public override double Length => _start.DistanceTo(_end);

    public override XYZ GetEndPoint(int index) => index switch
    {
        0 => _start,
        1 => _end,
        _ => throw new ArgumentOutOfRangeException(nameof(index)),
    };
}
