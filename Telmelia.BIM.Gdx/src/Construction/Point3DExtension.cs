using System;
using System.Collections.Generic;
using System.Linq;
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.BIM.Gdx.Construction.Geometry
{
    public static class Point3DExtension
    {
        /// <summary>
        /// The point of the smallest X, Y and Z of all points (each coordinate on its own).
        /// </summary>
        public static Point3D GetMinPoint(IEnumerable<Point3D> points)
        {
            var list = points?.ToList() ?? throw new ArgumentNullException(nameof(points));
            if (list.Count == 0) throw new ArgumentException("No points given.", nameof(points));
            return new Point3D(list.Min(p => p.X), list.Min(p => p.Y), list.Min(p => p.Z));
        }
    }
}
