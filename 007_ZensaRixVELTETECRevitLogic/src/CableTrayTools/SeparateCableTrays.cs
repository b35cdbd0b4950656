/*
 * Splits cable trays that are longer than a per-type length into consecutive pieces inside one
 * Revit transaction. Execute reads the cut length from each tray's type, using 3000 mm when the
 * type value is under 1000 mm. Separate then shortens the original tray to the first piece and
 * creates the remaining pieces. The pieces are joined with unions and given accessories, and
 * mounting elements recorded on the original tray are reassigned to the piece that passes through
 * their point, with ids written in both directions. Errors are logged and swallowed at each level,
 * so a failure in one step leaves the others to run.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZensaRix.VELTETEC.Revit.Logic.CableTrayTools
{
    public static class SeparateCableTrays
    {
        /// <summary>
        /// Set while the split transaction runs and reset after commit or on any caught error;
        /// being public static, its value is shared by all callers.
        /// </summary>
        public static bool IsBlockModifyCableTrayFittings = false;

        /// <summary>
        /// Distance in Revit internal units, used both to match connector origins and to decide
        /// whether a mounting point lies on a tray's curve.
        /// </summary>
        private const double Tolerance = 0.001;
        /// <summary>
        /// Millimetres; a type length below this minimum is replaced by the default before cutting.
        /// </summary>
        private const double MinLengthCableTrayMm = 1000;
        private const double DefaultLengthCableTrayMm = 3000;

        public static void Execute(CableTray cableTray)
        {
            try
            {
                var cableTrays = new List<CableTray> { cableTray };
                Execute(cableTrays);
            }
            catch (Exception exc)
            {
                Logger.Error(exc);
            }
        }

        public static void Execute(IList<CableTray> cableTrays)
        {
            try
            {
                // An empty list gives a null document, and nothing happens.
                var doc = cableTrays.FirstOrDefault()?.Document;
                if (doc == null) return;


                // Holds one entry per tray, in tray order, so a type shared by several trays
                // appears several times.
                var elementTypeCableTrays = cableTrays.Select(n => doc.GetElement(n.GetTypeId())).ToList();

                // Only the first tray's type is checked here; types later in the list that lack
                // the parameter are skipped one by one in SeparateTypeCableTrays.
                if (elementTypeCableTrays.FirstOrDefault()?.get_Parameter(Guids.CableTrayTypeLength) != null)
                {
                    using (var transaction = new Transaction(doc, TransactionNames.SeparateCableTrays))
                    {
                        IsBlockModifyCableTrayFittings = true;
                        transaction.Start();
                        foreach (var elementType in elementTypeCableTrays)
                            SeparateTypeCableTrays(elementType, cableTrays);
                        transaction.Commit();
                        IsBlockModifyCableTrayFittings = false;
                    }
                }
            }
            catch (Exception exc)
            {
                Logger.Error(exc);
                IsBlockModifyCableTrayFittings = false;
            }
        }

        private static void SeparateTypeCableTrays(Element cableTrayType, IEnumerable<CableTray> cableTrays)
        {
            try
            {
                var parameterLength = cableTrayType.get_Parameter(Guids.CableTrayTypeLength);
                if (parameterLength == null) return;

                var length = parameterLength.AsDouble();

                // Example: a type length of 500 mm is under 1000, so trays of that type are cut
                // every 3000 mm instead.
                var size = UnitConverter.Convert(length, ConvertMode.MmFromRevit);
                if (size < MinLengthCableTrayMm)
                    length = UnitConverter.Convert(DefaultLengthCableTrayMm, ConvertMode.RevitFromMm);

                // Only trays of exactly this type are cut with this type's length.
                var cableTraysOfType = cableTrays.Where(n => n.GetTypeId() == cableTrayType.Id).ToList();

                SeparateCableTraysOfType(length, cableTraysOfType);
            }
            catch (Exception exc)
            {
                Logger.Error(exc);
            }
        }

        private static void SeparateCableTraysOfType(double lengthCut, IEnumerable<CableTray> cableTraysOfType)
        {
            var separateCableTrays = new List<CableTray>();
            foreach (var cableTray in cableTraysOfType)
            {
                // Returns the original tray first, then the new pieces in order away from the
                // curve's start point; an empty list means the tray was kept whole or the split
                // failed.
                var separateItems = cableTray.Separate(lengthCut);
                var isSeparate = separateItems.Any();
                if (!isSeparate) continue;

                // Each adjacent pair of pieces gets a union, so n pieces produce n - 1 unions.
                for (var i = 0; i < separateItems.Count - 1; i++)
                    CableTrayUnion.Create(separateItems[i], separateItems[i + 1]);

                separateCableTrays.AddRange(separateItems);
            }

            // Accessories are applied only after every tray has been split, and only to trays that
            // were actually split.
            foreach (var cableTray in separateCableTrays)
                CableTrayAccessories.SetAccessories(cableTray, true);
        }

        private static IList<CableTray> Separate(this CableTray cableTray, double lengthCut)
        {
            try
            {
                var locationCurve = (LocationCurve)cableTray.Location;
                var curve = locationCurve.Curve;
                var length = curve.Length;
                var idsMounting = cableTray.GetIdsMountings();

                // Lengths here are in internal units; a tray no longer than the cut length plus
                // 0.01 is left whole and reported as not split.
                if (length < lengthCut + 0.01) return new List<CableTray>();

                // Runs before the curve is shortened, while the connectors still sit at the
                // original ends, and breaks fitting connections so the tray can be reshaped.
                var fittingEndConnectors = GetFittingEndConnectors(cableTray);

                var xyzEnd = curve.GetEndPoint(0);
                var xyzNewEnd = curve.GetEndPoint(1);
                // First cut point, lengthCut along the straight line from the start point toward
                // the end point.
                var xyzNewCut = xyzEnd + ((xyzNewEnd - xyzEnd).Multiply(lengthCut / length));

                var newLine = Line.CreateBound(xyzEnd, xyzNewCut);
                // The original element becomes the first piece and keeps its id.
                locationCurve.Curve = newLine;

                var cableTrays = new List<CableTray> { cableTray };
                while (true)
                {
                    // length now holds the part of the curve that lies beyond the latest cut
                    // point.
                    length -= lengthCut;

                    // Example with a length of 7000 and a cut of 3000: the first piece is 0 to
                    // 3000; 4000 remains, which is more than 3000, so 3000 to 6000 is added; 1000
                    // then remains, and the last piece is 6000 to 7000. With 6000 in total, 3000
                    // remains, so two pieces result.
                    if (length <= lengthCut)
                    {
                        // With the arguments in this order, the last piece runs from the latest
                        // cut point to the original end point.
                        var cableTrayNew = CutLastCableTray(cableTray, fittingEndConnectors, xyzNewEnd,
                            xyzNewCut);
                        // If the last piece could not be created, the pieces made so far are
                        // returned and mountings are not reassigned.
                        if (cableTrayNew == null) return cableTrays;

                        cableTrays.Add(cableTrayNew);
                        // Mountings are redistributed only once the full set of pieces exists.
                        cableTrays.SetIdMountingElements(idsMounting);
                        return cableTrays;
                    }

                    var xyzCut = xyzNewCut;
                    // The ratio is taken over the remaining length, so each step along the line is
                    // exactly lengthCut.
                    xyzNewCut = xyzCut + ((xyzNewEnd - xyzCut).Multiply(lengthCut / length));

                    var cableTrayCut = cableTray.Create(xyzCut, xyzNewCut);
                    cableTrays.Add(cableTrayCut);
                }
            }
            catch (Exception exc)
            {
                Logger.Error(exc);
                return new List<CableTray>();
            }
        }

        private static IList<Connector> GetFittingEndConnectors(CableTray cableTray)
        {
            try
            {
                var fittingEndConnectors = new List<Connector>();
                // Records every connector that the tray's cable tray connectors are joined to,
                // skipping connectors owned by the tray itself.
                foreach (Connector connectorLine in cableTray.ConnectorManager.Connectors)
                {
                    if (connectorLine.Domain != Domain.DomainCableTrayConduit) continue;

                    foreach (Connector connectorRef in connectorLine.AllRefs)
                    {
                        if (connectorRef.Owner.Id == cableTray.Id) continue;
                        fittingEndConnectors.Add(connectorRef);

                        // Only fitting connections are broken; other joined elements stay
                        // connected but are still recorded.
                        if (connectorRef.Owner.Category.Id.IntegerValue == (int)BuiltInCategory.OST_CableTrayFitting)
                            connectorRef.DisconnectFrom(connectorLine);
                    }
                }

                return fittingEndConnectors;
            }
            catch (Exception exc)
            {
                Logger.Error(exc);
                return new List<Connector>();
            }
        }

        private static CableTray CutLastCableTray(CableTray cableTray, IList<Connector> fittingEndConnectors,
            XYZ xyzEnd, XYZ xyzNewEnd)
        {
            try
            {
                // Built from xyzNewEnd to xyzEnd, that is, from the last cut point to the tray's
                // original end.
                var cableTrayLastCut = cableTray.Create(xyzNewEnd, xyzEnd);
                ConnectCableTrays(fittingEndConnectors, cableTrayLastCut);
                return cableTrayLastCut;
            }
            catch (Exception exc)
            {
                Logger.Error(exc);
                return null;
            }
        }

        private static void ConnectCableTrays(IList<Connector> fittingEndConnectors, CableTray lastCableTray)
        {
            try
            {
                var connected = false;
                // Stops after the first match, so at most one recorded connector is joined: one
                // whose origin lies within Tolerance of a connector of the new piece.
                foreach (Connector connector in lastCableTray.ConnectorManager.Connectors)
                {
                    foreach (Connector fitConnector in fittingEndConnectors)
                    {
                        if (fitConnector == null) continue;

                        var isEqual = connector.Origin.IsAlmostEqualTo(fitConnector.Origin, Tolerance);
                        if (!isEqual) continue;

                        connector.ConnectTo(fitConnector);
                        connected = true;
                        break;
                    }

                    if (connected)
                        break;
                }
            }
            catch (Exception exc)
            {
                Logger.Error(exc);
            }
        }

        private static void SetIdMountingElements(this IList<CableTray> cableTrays,
            ICollection<ElementId> idsMounting)
        {
            try
            {
                if (!idsMounting.Any()) return;

                var doc = cableTrays.FirstOrDefault()?.Document;
                if (doc == null) return;


                // Ids whose element cannot be found are dropped; a mounting without a point
                // location is kept with a null point and skipped later.
                var dictMountings = idsMounting
                    .Select(doc.GetElement)
                    .Where(n => n != null)
                    .ToDictionary(n => n, n => (n.Location as LocationPoint)?.Point);

                var cableTraysMounting = SetIdCableTrayToMountings(cableTrays, dictMountings);
                SetIdMountingToCableTrays(cableTraysMounting);
            }
            catch (Exception exc)
            {
                Logger.Error(exc);
            }
        }

        private static Dictionary<CableTray, List<ElementId>> SetIdCableTrayToMountings(IList<CableTray> cableTrays,
            Dictionary<Element, XYZ> mountings)
        {
            try
            {
                // Every piece starts with an empty list, so pieces that receive no mounting still
                // get their parameter rewritten.
                var cableTraysMounting = cableTrays.ToDictionary(n => n, n => new List<ElementId>());
                // Consumes the dictionary by taking and removing each mounting once, so the
                // caller's dictionary ends up empty.
                while (mountings.Count > 0)
                {
                    var mounting = mountings.Keys.First();
                    var xyz = mountings[mounting];
                    mountings.Remove(mounting);
                    if (xyz == null) continue;

                    foreach (var cableTray in cableTrays)
                    {
                        var curve = ((LocationCurve)cableTray.Location).Curve;
                        // Project gives the closest point on the bound curve; a mounting belongs
                        // to a piece only when its point lies within Tolerance of that piece.
                        var isIntersection = curve.Project(xyz).Distance < Tolerance;
                        if (!isIntersection) continue;

                        if (cableTraysMounting.ContainsKey(cableTray))
                            cableTraysMounting[cableTray].Add(mounting.Id);
                        else
                            cableTraysMounting.Add(cableTray, new List<ElementId> { mounting.Id });

                        // The mounting stores the tray's id as text.
                        mounting.get_Parameter(Guids.IdCableTray).Set(cableTray.Id.ToString());
                        // First match wins, so a mounting exactly on a shared cut point goes to
                        // the piece that is earlier in the list, nearer the start.
                        break;
                    }
                }

                return cableTraysMounting;
            }
            catch (Exception exc)
            {
                Logger.Error(exc);
                return new Dictionary<CableTray, List<ElementId>>();
            }
        }

        private static void SetIdMountingToCableTrays(Dictionary<CableTray, List<ElementId>> cableTraysMounting)
        {
            try
            {
                foreach (var cableTray in cableTraysMounting.Keys)
                    cableTray.SetIdMountingElements(cableTraysMounting[cableTray]);
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        private static void SetIdMountingElements(this CableTray cableTray, IEnumerable<ElementId> idMountingElements)
        {
            try
            {
                // Ids are written as a comma-separated list. A tray that received no mounting gets
                // an empty list.
                var idsString = string.Join(", ", idMountingElements.Select(n => n.ToString()));
                // Example: mountings with ids 101 and 205 give "101, 205".
                cableTray.get_Parameter(Guids.MountingId).Set(idsString);
            }
            catch (Exception exc)
            {
                Logger.Error(exc);
            }
        }
    }
}
