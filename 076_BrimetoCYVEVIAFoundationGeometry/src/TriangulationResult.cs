/*
 * The 2D counterpart of the 3D triangulation result: pairs triangle indices with a read-only view
 * of 2D points and replays each triangle as its three points. Nothing is processed when the
 * indices describe no triangle.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public class TriangulationResult
    {
        private readonly TriangulationIndexes triangles;
        private readonly IList<Point> points;

        public TriangulationResult(TriangulationIndexes triangles, IList<Point> points)
        {
            this.triangles = triangles ?? throw new ArgumentNullException(nameof(triangles), "triangles must not be null");
            var poi = points ?? throw new ArgumentNullException(nameof(points), "points must not be null");
            // Wraps the caller's list without copying it, so later changes to that list show
            // through Points.
            this.points = new ReadOnlyCollection<Point>(poi);
        }

        public bool IsValid => this.triangles != null && this.points != null && this.triangles.IsValid;
        public TriangulationIndexes Triangles => this.triangles;
        public IList<Point> Points => this.points;

        /// <summary>Triangulation procession.</summary>
        /// <exception cref="ArgumentNullException">
        /// <see cref="receiver"/> is null
        /// </exception>
        public void ProcessSingleTriangles(Action<Point, Point, Point> receiver)
        {
            if (receiver == null)
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
            if (!this.IsValid)
                return;

            // Each index is looked up in Points, so an index outside its range makes the indexer
            // throw partway through the walk, after earlier triangles have already been delivered.
            this.triangles.ProcessSingleTriangles((i1, i2, i3) =>
                receiver(this.points[i1], this.points[i2], this.points[i3]));
        }
    }
}
