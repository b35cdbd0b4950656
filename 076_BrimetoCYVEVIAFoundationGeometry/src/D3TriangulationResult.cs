/*
 * Pairs triangle index data with a read-only view of 3D points, and replays each triangle as three
 * points by looking up its indices in that list. ProcessSingleTriangles does nothing when the
 * index data describe no triangle.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public class D3TriangulationResult
    {
        private readonly TriangulationIndexes triangles;
        private readonly IList<D3Point> points;

        public D3TriangulationResult(TriangulationIndexes triangles, IList<D3Point> points)
        {
            this.triangles = triangles ?? throw new ArgumentNullException(nameof(triangles), "triangles must not be null");
            var poi = points ?? throw new ArgumentNullException(nameof(points), "points must not be null");
            // ReadOnlyCollection wraps the caller's list rather than copying it, so later changes
            // to that list show through Points.
            this.points = new ReadOnlyCollection<D3Point>(poi);
        }

        public bool IsValid => this.triangles != null && this.points != null && this.triangles.IsValid;
        public TriangulationIndexes Triangles => this.triangles;
        public IList<D3Point> Points => this.points;

        /// <summary>Triangulation procession.</summary>
        /// <exception cref="ArgumentNullException">
        /// <see cref="receiver"/> is null
        /// </exception>
        public void ProcessSingleTriangles(Action<D3Point, D3Point, D3Point> receiver)
        {
            if (receiver == null)
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
            if (!this.IsValid)
                return;

            // Every index must lie within Points; an index outside that range makes the indexer
            // throw during the walk.
            this.triangles.ProcessSingleTriangles((i1, i2, i3) =>
                receiver(this.points[i1], this.points[i2], this.points[i3]));
        }
    }
}
