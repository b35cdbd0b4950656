/*
 * Joins two cable trays where their connectors coincide. It matches connector origins, turns a
 * vertical second tray about its own axis to line it up with the first, links the connectors, and
 * places a union fitting when the first tray's type names one. Rotating and creating fittings both
 * change the Revit document, so calls need an open transaction. Errors are logged and not
 * rethrown.
 */
#region Usings

using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using ZensaRix.VELTETEC.Logic.SDK;

#endregion

namespace ZensaRix.VELTETEC.Revit.Logic.CableTrayTools
{
    /// <summary>
    ///     Создание объединения для коннекторов
    /// </summary>
    public static class CableTrayUnion
    {
        internal static void Create(CableTray cableTray1, CableTray cableTray2)
        {
            try
            {
                foreach (Connector connector1 in cableTray1.ConnectorManager.Connectors)
                foreach (Connector connector2 in cableTray2.ConnectorManager.Connectors)
                {
                    // Every connector pair is tried, but work is done only for the first pair
                    // whose origins coincide. The method then returns.
                    if (!connector1.Origin.IsAlmostEqualTo(connector2.Origin)) continue;

                    var coordinateSystemForIfLen = connector1.CoordinateSystem;
                    var coordinateSystemElse = connector2.CoordinateSystem;

                    var curve = ((LocationCurve) cableTray2.Location).Curve;
                    var line = Line.CreateBound(curve.GetEndPoint(0), curve.GetEndPoint(1));
                    // Only a tray whose direction is almost purely along Z is rotated. The angle
                    // is measured around the tray's own axis, from connector2's X basis to
                    // connector1's, and half a turn is added.
                    if (Math.Abs(line.Direction.Z) > 0.001
                        && Math.Abs(line.Direction.X) < 0.001
                        && Math.Abs(line.Direction.Y) < 0.001)
                    {
                        var angle =
                            coordinateSystemElse.BasisX.AngleOnPlaneTo(coordinateSystemForIfLen.BasisX,
                                line.Direction);
                        cableTray2.Location.Rotate(line, angle + Math.PI);
                    }

                    if (!connector1.IsConnectedTo(connector2))
                        connector1.ConnectTo(connector2);
                    // When the type defines no union family, the connectors stay joined directly
                    // and no fitting is made.
                    var isDefineUnion = GetIsDefineUnion(cableTray1);
                    if (!isDefineUnion) return;
                    var document = cableTray1.Document;
                    document.Create.NewUnionFitting(connector1, connector2);
                    return;
                }
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
            }
        }

        /// <summary>
        ///     Проверяем, что в типе лотка задано семейство соединителя (union)
        /// </summary>
        /// <param name="cableTray"></param>
        private static bool GetIsDefineUnion(CableTray cableTray)
        {
            try
            {
                var doc = cableTray.Document;
                // The cast throws if the type element is not a CableTrayType. The catch then
                // reports that no union is defined.
                var cableTrayType = (CableTrayType) doc.GetElement(cableTray.GetTypeId());
                var union = cableTrayType.Union;
                return union != null;
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
                return false;
            }
        }
    }
}
