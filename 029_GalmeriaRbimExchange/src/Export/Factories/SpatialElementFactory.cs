/*
 * Converts platform spatial elements into export SpatialElements. Each carries id, number, room
 * name, level id, unbounded height in millimetres and a flat outer contour. Create follows the
 * same pattern as the other factories: flush every hundredth element and return early on
 * cancellation. Unlike LevelFactory, its guard only checks for null, so an empty input gives an
 * empty list.
 */
using Galmeria.RbimExchange.Export.Data;
using Galmeria.RbimExchange.Export.Factories.Interfaces;
using Galmeria.Extensions;
using Galmeria.Geometry.Objects;
using Galmeria.RBim.RPlatform.Geometry;
using Galmeria.RBim.RPlatform.Types.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Galmeria.RbimExchange.Export.Factories
{
    public sealed class SpatialElementFactory : ISpatialElementFactory
    {
        public IReadOnlyList<SpatialElement> Create(
            IReadOnlyCollection<ISpatialElement> revitSpatialElements,
            Action flushMessageQueue,
            CancellationToken token)
        {
            Guard.ThrowIf.Argument.IsNull(revitSpatialElements, nameof(revitSpatialElements));
            Guard.ThrowIf.Argument.IsNull(flushMessageQueue, nameof(flushMessageQueue));

            var spatialElements = new List<SpatialElement>();

            var counter = 0;
            flushMessageQueue();
            foreach (var spatialElement in revitSpatialElements)
            {
                counter++;
                if (token.IsCancellationRequested)
                {
                    return spatialElements;
                }

                if (counter % 100 == 0)
                {
                    flushMessageQueue();
                }

                spatialElements.Add(GetSpatialElement(spatialElement));
            }

            return spatialElements;
        }

        private SpatialElement GetSpatialElement(ISpatialElement spatialElement)
        {
            var spatialElementLevel = spatialElement.RevitLevel;
            // The level's unique id is required below, so a null level is guarded before use.
            Guard.ThrowIf.Variable.IsNull(spatialElementLevel, nameof(spatialElementLevel));

            var id = spatialElement.UniqueId;
            var number = spatialElement.Number;
            var name = spatialElement.RoomName;
            var boundarySegments = spatialElement.GetBoundarySegments();
            var outerContour = GetOuterContour(boundarySegments);
            var unboundedHeight = spatialElement.UnboundedHeight.GetValueInMm().Value;
            var levelId = spatialElementLevel.UniqueId;
            return new SpatialElement(id, number, name, outerContour, levelId, unboundedHeight);
        }

        /// <summary>
        /// Only the first boundary loop is used and treated as the outer one. Each curve's points
        /// are flattened to Z 0 in millimetres, and the first curve's start point is appended again
        /// to close the ring. Empty boundary data or an empty first loop gives an empty list.
        /// </summary>
        private List<Point3D> GetOuterContour(
            IReadOnlyCollection<IReadOnlyCollection<ICurve>> boundarySegments)
        {
            var outerContour = new List<Point3D>();

            if (boundarySegments.IsEmpty())
            {
                return outerContour;
            }

            var firstBoundarySegment = boundarySegments.First();

            if (firstBoundarySegment.IsEmpty())
            {
                return outerContour;
            }

            var startPoint = firstBoundarySegment.First().GetStartPoint();
            var startX = startPoint.X.GetValueInMm().Value;
            var startY = startPoint.Y.GetValueInMm().Value;
            // Z is fixed at zero so the contour is planar; height travels separately as the
            // unbounded height.
            var startZ = 0;
            var startPoint3D = new Point3D(startX, startY, startZ);

            foreach (var contour in firstBoundarySegment)
            {
                outerContour.AddRange(contour.GetPoints().Select(point => new Point3D(point.X.GetValueInMm().Value,
                    point.Y.GetValueInMm().Value,
                    0)));
            }

            // For example, four curves returning two points each give eight points plus this
            // repeated start, nine in all.
            outerContour.Add(startPoint3D);

            return outerContour;
        }
    }
}
