using System;
using System.Collections.Generic;
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.BIM.Revit.FamilyGeneration.EqualityComparer
{
    /// <summary>
    /// Points are equal when each coordinate differs by less than the tolerance. The hash rounds
    /// to the tolerance's grid, so points close to a grid border may hash apart.
    /// </summary>
    public sealed class Point3DEqualityComparer : IEqualityComparer<Point3D>
    {
        private readonly double _tolerance;

        public Point3DEqualityComparer(double tolerance)
        {
            if (tolerance <= 0) throw new ArgumentOutOfRangeException(nameof(tolerance));
            _tolerance = tolerance;
        }

        public bool Equals(Point3D x, Point3D y)
        {
            return Math.Abs(x.X - y.X) < _tolerance && Math.Abs(x.Y - y.Y) < _tolerance && Math.Abs(x.Z - y.Z) < _tolerance;
        }

        public int GetHashCode(Point3D obj)
        {
            unchecked
            {
                int hash = Math.Round(obj.X / _tolerance).GetHashCode();
                hash = hash * 397 ^ Math.Round(obj.Y / _tolerance).GetHashCode();
                return hash * 397 ^ Math.Round(obj.Z / _tolerance).GetHashCode();
            }
        }
    }
}
