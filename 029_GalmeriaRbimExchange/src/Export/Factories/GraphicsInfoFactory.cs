/*
 * Turns platform elements into graphics info. Each element's material meshes are stored in a
 * GraphicStorage, and one GraphicElement per intersected level refers to them by the index the
 * storage returns. TryCreate runs the element loop, then reports failure on cancellation or when
 * no elements or graphics were produced. The message-queue callback runs before the loop and on
 * every hundredth element; cancellation ends the loop early, and TryCreate discards that partial
 * list.
 */
using Galmeria.RbimExchange.Export.Data;
using Galmeria.RbimExchange.Export.Extensions;
using Galmeria.RbimExchange.Export.Factories.Interfaces;
using Galmeria.RbimExchange.Export.Services;
using Galmeria.Extensions;
using Galmeria.Geometry.Objects;
using Galmeria.RBim.RPlatform.General;
using Galmeria.RBim.RPlatform.Geometry;
using Galmeria.RBim.RPlatform.Types.Mechanical;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Galmeria.RbimExchange.Export.Factories
{
    public sealed class GraphicsInfoFactory : IGraphicsInfoFactory
    {
        /// <summary>
        /// Requires non-empty element and level lists and a non-null document and callback. Returns
        /// false with a null result on cancellation or empty output.
        /// </summary>
        public bool TryCreate(IReadOnlyCollection<IRevitElement> revitElements,
            IReadOnlyList<IRevitLevel> revitLevels,
            IRevitDocument document,
            Action flushMessageQueue,
            CancellationToken token,
            out GraphicsInfo graphicsInfo)
        {
            Guard.ThrowIf.Argument.IsNullOrEmpty(revitElements, nameof(revitElements));
            Guard.ThrowIf.Argument.IsNullOrEmpty(revitLevels, nameof(revitLevels));
            Guard.ThrowIf.Argument.IsNull(document, nameof(document));
            Guard.ThrowIf.Argument.IsNull(flushMessageQueue, nameof(flushMessageQueue));

            // Created per call, so the graphic indices stored in the elements refer only to the
            // graphics of this same GraphicsInfo.
            var graphicStorage = new GraphicStorage();

            var graphicElements = GetGraphicElements(revitElements, revitLevels, graphicStorage, document,
                flushMessageQueue, token);
            if (token.IsCancellationRequested)
            {
                graphicsInfo = null;
                return false;
            }

            if (graphicElements.IsEmpty() || graphicStorage.GetGraphics().IsEmpty())
            {
                graphicsInfo = null;
                return false;
            }

            graphicsInfo = new GraphicsInfo(graphicElements, graphicStorage.GetGraphics());
            return true;
        }

        private IReadOnlyList<GraphicElement> GetGraphicElements(
            IEnumerable<IRevitElement> revitElements,
            IReadOnlyList<IRevitLevel> revitLevels,
            GraphicStorage graphicStorage,
            IRevitDocument document,
            Action flushMessageQueue,
            CancellationToken token)
        {
            var graphicElements = new List<GraphicElement>();

            var counter = 0;
            flushMessageQueue();
            foreach (var revitElement in revitElements)
            {
                counter++;

                // On the 100th, 200th and later elements the callback is run again.
                if (counter % 100 == 0)
                {
                    flushMessageQueue();
                }

                if (token.IsCancellationRequested)
                {
                    return graphicElements;
                }

                var meshes = revitElement.GetMeshViews(document);
                var boundingBox = revitElement.BoundingBox;
                // Elements without meshes or without a bounding box are skipped, because the
                // bounding box drives the level intersection below.
                if (meshes.Any() && boundingBox != null)
                {
                    var graphicIndices = meshes
                        .Select(x => graphicStorage.Add(new Graphic(x)))
                        .ToList();

                    graphicElements.AddRange(GetGraphicElements(revitElement, graphicIndices, revitLevels));
                }
            }

            return graphicElements;
        }

        /// <summary>
        /// Emits one GraphicElement per level that the bounding box intersects, all sharing the
        /// same graphic indices. Family instances carry their installation point with the level
        /// elevation subtracted from Z, e.g. Z 3500 on a level at 3000 gives 500, and their
        /// transform basis as rotation. Other elements carry only the negated level elevation and a
        /// default rotation.
        /// </summary>
        private IEnumerable<GraphicElement> GetGraphicElements(IRevitElement revitElement,
            IReadOnlyList<int> graphicIndiсes,
            IReadOnlyList<IRevitLevel> orderedLevels)
        {
            var graphicElements = new List<GraphicElement>();

            var intersectedLevels = LevelUtils.GetIntersectedLevels(revitElement.BoundingBox, orderedLevels);
            foreach (var revitLevel in intersectedLevels)
            {
                var installationPoint = revitElement.GetInstallationPoint();
                if (revitElement is IRevitFamilyInstance familyInstance)
                {
                    RotationData rotationData;
                    // As in GetInstallationPoint, a missing or empty symbol geometry leads to a
                    // default rotation, consistent with the zero installation point.
                    if (familyInstance.TryGetSymbolGeometry(out var geometryElement))
                    {
                        var transform = familyInstance.GetTransform();
                        rotationData = geometryElement.IsEmpty()
                            ? new RotationData()
                            : new RotationData(transform.BasisX, transform.BasisY, transform.BasisZ);
                    }
                    else
                    {
                        rotationData = new RotationData();
                    }

                    var point = new Point3D(
                        installationPoint.X,
                        installationPoint.Y,
                        installationPoint.Z - revitLevel.Elevation.GetValueInMm().Value);

                    graphicElements.Add(new GraphicElement(revitElement.UniqueId, revitElement.CategoryName,
                        revitLevel.UniqueId, graphicIndiсes, point, rotationData));
                }
                else
                {
                    var point = new Point3D(0, 0, -revitLevel.Elevation.GetValueInMm().Value);

                    graphicElements.Add(new GraphicElement(revitElement.UniqueId, revitElement.CategoryName,
                        revitLevel.UniqueId, graphicIndiсes, point, new RotationData()));
                }
            }

            return graphicElements;
        }
    }
}
