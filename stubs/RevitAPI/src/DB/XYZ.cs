// Stand-in for Revit's API (Autodesk.Revit.DB.XYZ): a point or vector in model space, in feet.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB;

public class XYZ
{
    public static readonly XYZ Zero = new(0, 0, 0);

    public XYZ(double x, double y, double z)
    {
        X = x;
        Y = y;
        Z = z;
    }

    public double X { get; }
    public double Y { get; }
    public double Z { get; }

    public double GetLength() => Math.Sqrt(X * X + Y * Y + Z * Z);

    public XYZ Normalize()
    {
        var length = GetLength();
        return length == 0 ? Zero : this / length;
    }

    public double DistanceTo(XYZ other) => (this - other).GetLength();

    public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;

    public XYZ CrossProduct(XYZ other)
        => new(Y * other.Z - Z * other.Y, Z * other.X - X * other.Z, X * other.Y - Y * other.X);

    public bool IsAlmostEqualTo(XYZ other) => DistanceTo(other) < 1e-9;

    public static XYZ operator +(XYZ a, XYZ b) => new(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

    public static XYZ operator -(XYZ a, XYZ b) => new(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

    public static XYZ operator -(XYZ a) => new(-a.X, -a.Y, -a.Z);

    public static XYZ operator *(XYZ a, double value) => new(a.X * value, a.Y * value, a.Z * value);

    public static XYZ operator /(XYZ a, double value) => new(a.X / value, a.Y / value, a.Z / value);

    public override string ToString()
        => string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
}
