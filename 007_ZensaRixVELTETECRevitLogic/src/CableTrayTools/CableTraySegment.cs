/*
 * Collects the run of connected cable trays that a given tray belongs to, and can reduce such a
 * run to one straight line. The public GetCableTraySegment starts a depth-first walk that shares a
 * list of visited ids. At each step GetUnitedCableTray finds neighbour trays in two ways: through
 * tee/wye and tap fittings, using GetFittings and GetConnectedCableTrays, and through direct
 * tray-to-tray connector links. GetLineCableTraySegment then pools the endpoints of the collected
 * trays and joins the two extreme points. Exceptions are logged, and a method falls back to the
 * tray alone or to an empty list.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using ZensaRix.VELTETEC.Logic.SDK;
using Point = Autodesk.Revit.DB.Point;

#endregion

namespace ZensaRix.VELTETEC.Revit.Logic.CableTrayTools
{
    /// <summary>
    ///     Вычисление сегмента лотка состоящего из соединенных лотков
    /// </summary>
    public static class CableTraySegment
    {
        /// <summary>
        /// Used by GetLineCableTraySegment to group endpoints that share an extreme coordinate.
        /// Differences below 0.001 count as equal.
        /// </summary>
        private const double Tolerance = 0.001;

        /// <summary>
        /// Each call gets a fresh visited-id list, and the lazy result is turned into a list here.
        /// On any error the segment is just the tray passed in.
        /// </summary>
        public static IList<CableTray> GetCableTraySegment(this CableTray cableTray)
        {
            try
            {
                var idsUsed = new List<ElementId>();
                var doc = cableTray.Document;
                return GetCableTraySegment(cableTray, doc, idsUsed).ToList();
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
                return new List<CableTray> {cableTray};
            }
        }

        /// <summary>
        /// The tray's id is recorded before its neighbours are fetched, so a neighbour that links
        /// back, or a loop of trays, is not entered again. The shared idsUsed collection is what
        /// ends the recursion. The result holds this tray first, then the sub-chain of each
        /// neighbour that was not yet visited.
        /// </summary>
        private static IEnumerable<CableTray> GetCableTraySegment(this CableTray cableTray,
            Document doc, ICollection<ElementId> idsUsed)
        {
            try
            {
                var cableTrays = new List<CableTray> {cableTray};
                idsUsed.Add(cableTray.Id);
                var unitedCableTray = GetUnitedCableTray(cableTray, doc);
                foreach (var unitedTray in unitedCableTray)
                    if (!idsUsed.Contains(unitedTray.Id))
                        cableTrays.AddRange(GetCableTraySegment(unitedTray, doc, idsUsed));

                return cableTrays;
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
                return new List<CableTray> {cableTray};
            }
        }

        /// <summary>
        ///     Проверка что лоток присоединен не только с двух сторон как-то иньше
        /// </summary>
        /// <param name="cableTray"></param>
        /// <param name="doc"></param>
        /// <returns></returns>
        private static IEnumerable<CableTray> GetUnitedCableTray(this CableTray cableTray, Document doc)
        {
            try
            {
                var unitedCableTray = new List<CableTray>();
                // Only tee/wye and tap fittings are asked for, so runs are not followed through
                // elbows or other fitting kinds. The list built here can name the same tray twice.
                // The caller's visited check skips the repeat.
                var fittingsCableTray = GetFittings(cableTray, doc, PartType.TeeWye,
                    PartType.Tap);
                foreach (var fitting in fittingsCableTray)
                {
                    switch (fitting.Symbol.Family.get_Parameter(BuiltInParameter.FAMILY_CONTENT_PART_TYPE).AsInteger())
                    {
                        case (int) PartType.TeeWye:
                        case (int) PartType.Tap:
                            // The current tray's id is passed so that the fitting's connector
                            // leading back to this tray is not returned as a neighbour.
                            unitedCableTray.AddRange(GetConnectedCableTrays(fitting, doc, cableTray.Id));
                            break;
                    }
                }

                foreach (Connector connector in cableTray.ConnectorManager.Connectors)
                {
                    if (!connector.IsConnected || connector.Domain != Domain.DomainCableTrayConduit) continue;
                    // Only the first reference of each connected cable-tray connector is checked.
                    // If its owner is a fitting rather than a tray, the as-cast gives null and
                    // nothing is added.
                    var owner = connector.AllRefs?.OfType<Connector>().FirstOrDefault()
                        ?.Owner as CableTray;
                    if (owner != null)
                        unitedCableTray.Add(owner);
                }

                return unitedCableTray;
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
                // Returning the tray itself does not disturb the caller, which has already marked
                // this id as used.
                return new List<CableTray> {cableTray};
            }
        }

        /// <summary>
        ///     Получить соединение лотка
        /// </summary>
        /// <param name="cableTray"></param>
        /// <param name="doc"></param>
        /// <param name="partTypes"></param>
        public static IEnumerable<FamilyInstance> GetFittings(this CableTray cableTray,
            Document doc,
            params PartType[] partTypes)
        {
            try
            {
                // The FAMILY_CONTENT_PART_TYPE parameter is read as an integer, so the requested
                // enum values are converted once for comparison.
                var convertedPartTypes = partTypes.Select(x => (int)x).ToArray();
                var fittings = new List<FamilyInstance>();
                foreach (Connector connector in cableTray.ConnectorManager.Connectors)
                {
                    // The references of each connector are scanned until the first owner that is a
                    // family instance passing the filter. The break then moves on to the next
                    // connector, so at most one fitting is taken per connector. A non-matching
                    // instance hits continue, and the scan goes on.
                    foreach (Connector connectorAllRef in connector.AllRefs)
                    {
                        var elementId = connectorAllRef.Owner.Id;

                        var fitting = doc.GetElement(elementId) as FamilyInstance;
                        if (fitting == null) continue;

                        // Если фитинги не указаны, собираем в любом случае
                        if (partTypes.IsEmpty()) fittings.Add(fitting);
                        else if (convertedPartTypes.Contains(fitting.Symbol.Family.get_Parameter(BuiltInParameter.FAMILY_CONTENT_PART_TYPE)?.AsInteger() ?? -1))
                            fittings.Add(fitting);
                        else
                            continue;
                        break;
                    }
                }

                return fittings;
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
                return new List<FamilyInstance>();
            }
        }

        /// <summary>
        ///     Получаем подключенные лотки
        /// </summary>
        /// <param name="fitting"></param>
        /// <param name="doc"></param>
        /// <param name="idUsedTray"></param>
        private static IEnumerable<CableTray> GetConnectedCableTrays(this FamilyInstance fitting,
            Document doc, ElementId idUsedTray)
        {
            try
            {
                var cableTrays = new List<CableTray>();
                // An instance without an CYVEVIA model has no connectors to follow.
                if (fitting.CYVEVIAModel == null) return cableTrays;
                // Example: a tee with three connectors, one of them joined to idUsedTray, yields
                // at most the two other trays. A connector whose references hold no other tray
                // adds nothing.
                foreach (Connector connector in fitting.CYVEVIAModel.ConnectorManager.Connectors)
                {
                    foreach (Connector connectorAllRef in connector.AllRefs)
                    {
                        var id = connectorAllRef.Owner.Id;
                        if (id == idUsedTray || !(doc.GetElement(id) is CableTray cableTray)) continue;

                        cableTrays.Add(cableTray);
                        break;
                    }
                }

                return cableTrays;
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
                return new List<CableTray>();
            }
        }

        /// <summary>
        ///     Крайняя левая и правая точки. С начала определяем в X, потом в У, потом в Z.
        /// </summary>
        /// <param name="cableTraySegment"></param>
        internal static Curve GetLineCableTraySegment(
            this IEnumerable<CableTray> cableTraySegment)
        {
            // Every tray's Location is cast to LocationCurve. The start and end points of all
            // curves are pooled, and the extremes are chosen from that pool.
            var curves = cableTraySegment.Select(n => ((LocationCurve) n.Location).Curve).ToList();
            var points = curves.Select(n => n?.GetEndPoint(0))
                .Union(curves.Select(n => n.GetEndPoint(1))).ToList();
            var maxX = points.Max(p => p.X);
            var minX = points.Min(p => p.X);
            var pointsXMax = points.Where(n => Math.Abs(n.X - maxX) < Tolerance).ToList();
            var pointsXMin = points.Where(n => Math.Abs(n.X - minX) < Tolerance).ToList();
            XYZ endPoint, startPoint;
            // When exactly one point has the largest X, it becomes the end. The first point found
            // with the smallest X becomes the start.
            if (pointsXMax.Count == 1)
            {
                endPoint = pointsXMax.First();
                startPoint = pointsXMin.First();
            }
            else
            {
                // Several points sharing the largest X mean the run is not split by X. For
                // example, a run parallel to Y with every X equal to 0 puts all points in both
                // groups. Y then decides: the start is the lowest-Y point and the end is the
                // highest. If Y also agrees within tolerance, as in a vertical run, Z decides the
                // same way.
                var maxY = pointsXMax.Max(p => p.Y);
                var minY = pointsXMin.Min(p => p.Y);
                var maxZ = pointsXMax.Max(p => p.Z);
                var minZ = pointsXMin.Min(p => p.Z);
                if (Math.Abs(maxY - minY) > Tolerance)
                {
                    endPoint = pointsXMax.Find(n => Math.Abs(n.Y - maxY) < Tolerance);
                    startPoint = pointsXMin.Find(n => Math.Abs(n.Y - minY) < Tolerance);
                }
                else
                {
                    endPoint = pointsXMax.Find(n => Math.Abs(n.Z - maxZ) < Tolerance);
                    startPoint = pointsXMin.Find(n => Math.Abs(n.Z - minZ) < Tolerance);
                }
            }

            // The line runs from the low end to the high end along the first axis, X, then Y, then
            // Z, that separates them.
            return Line.CreateBound(startPoint, endPoint);
        }
    }
}
