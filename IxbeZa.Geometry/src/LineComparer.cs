/*
 * Lets hash-based collections compare Revit lines with LineUtils.AreLinesEqual, hashing each line
 * by the joined text of its two end points.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace IxbeZa.Geometry;

public class LineComparer : IEqualityComparer<Line>
{
    public bool Equals(Line x, Line y)
    {
        return LineUtils.AreLinesEqual(x, y);
    }

    public int GetHashCode(Line obj)
    {
        try
        {
            return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString())
                .GetHashCode();
        }
        catch
        {
            // ignored
        }

        // Reached only when reading an end point throws; the line's own hash is used instead.
        return obj.GetHashCode();
    }
}
