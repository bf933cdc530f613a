using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace IxbeZa.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors are equal when they are parallel, pointing the same way or opposite.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        private const double Tolerance = 1e-9;
        private const int HashDigits = 6;

        public bool Equals(XYZ vector1, XYZ vector2)
        {
            // The cross product of two unit vectors is the sine of the angle between them.
            return vector1.Normalize().CrossProduct(vector2.Normalize()).GetLength() < Tolerance;
        }

        public int GetHashCode(XYZ vector)
        {
            var direction = vector.Normalize();
            var x = Math.Round(direction.X, HashDigits);
            var y = Math.Round(direction.Y, HashDigits);
            var z = Math.Round(direction.Z, HashDigits);
            // Opposite vectors hash alike: the first non-zero coordinate is turned positive.
            if (x < 0 || x == 0 && (y < 0 || y == 0 && z < 0))
            {
                x = -x;
                y = -y;
                z = -z;
            }
            return (x, y, z).GetHashCode();
        }
    }
}
