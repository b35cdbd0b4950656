/*
 * Merges a set of cable trays into one straight tray that spans their two outermost end points,
 * then reconnects the fittings found at those points. Execute collects the mounting ids first. In
 * one transaction it clears the mountings' tray id, deletes the trays' accessories, and calls
 * DeleteFittings to replace the trays. A second transaction links the new tray and the mountings
 * both ways. GetEndConnectors finds the outer points by ordering trays and connectors by origin: X
 * first, then Y, then Z. IsBlockModifyCableTrayFittings is true while either transaction runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;

namespace ZensaRix.VELTETEC.Revit.Logic.CableTrayTools
{
    public static class UniteCableTrays
    {
        #region PublicAndInternal
        /// <summary>
        /// Starts false. Execute(IList) sets it true around each of its two transactions and false
        /// after each; its catch also resets it, so an exception does not leave it raised.
        /// </summary>
        public static bool IsBlockModifyCableTrayFittings = false;
        /// <summary>
        /// Looks up the segment that CableTraySegment finds for this tray and passes that set of
        /// trays to the list overload. Exceptions are logged, not rethrown, so callers get no
        /// failure signal.
        /// </summary>
        public static void Execute(CableTray cableTray)
        {
            try
            {
                var cableTraySegment = CableTraySegment.GetCableTraySegment(cableTray);
                Execute(cableTraySegment);
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        public static void Execute(IList<CableTray> cableTrays)
        {
            try
            {
                // All trays are edited in the first tray's document. An empty list gives null here
                // and returns before any change, while a null list throws in FirstOrDefault and is
                // only logged.
                var doc = cableTrays.FirstOrDefault()?.Document;

                if (doc == null || cableTrays.IsEmpty())
                    return;
                
                // Collected before the first transaction, while the original trays still exist,
                // because the same ids are reused after those trays are deleted.
                var mountings = CableTrayMounting.GetIdsMountings(cableTrays);

                IsBlockModifyCableTrayFittings = true;
                
                CableTray newCableTray;
                using (var t = new Transaction(doc, TransactionNames.UniteCableTrays))
                {
                    t.Start();
                    
                    ClearIdCableTrayParameters(doc, mountings);
                    DeleteAccessories(doc, cableTrays);
                    // Deletes the old trays and fittings, creates the new tray and reconnects the
                    // end fittings. Errors are rethrown so the transaction is not committed.
                    newCableTray = DeleteFittings(doc, cableTrays);
                    
                    t.Commit();
                }
                
                // Reached only after Commit; if DeleteFittings throws, the using block disposes
                // the uncommitted transaction and the catch below clears the flag.
                IsBlockModifyCableTrayFittings = false;

                // Without a new tray the mountings keep the empty id written in the first
                // transaction.
                if (newCableTray == null)
                    return;
                
                IsBlockModifyCableTrayFittings = true;

                // Writes the link both ways: each mounting gets the new tray id, and the tray gets
                // the mounting ids through CableTrayMounting.
                using (var t = new Transaction(doc, TransactionNames.RefreshParameters))
                {
                    t.Start();
                    
                    SetIdCableTrayToMounting(doc, mountings, newCableTray.Id);
                    CableTrayMounting.SetIdMountingElements(newCableTray, mountings);
                    
                    t.Commit();
                }
                IsBlockModifyCableTrayFittings = false;
            }
            catch (Exception e)
            {
                Logger.Error(e);

                IsBlockModifyCableTrayFittings = false;
            }
        }
        #endregion
        #region Private

        #region Settings mountings

        /// <summary>
        /// Blanks each mounting's IdCableTray. A missing element or parameter throws on that
        /// mounting, which ends the loop; later mountings keep their value and the error is only
        /// logged.
        /// </summary>
        private static void ClearIdCableTrayParameters(Document doc, IEnumerable<ElementId> idMountings)
        {
            try
            {
                foreach (var idMounting in idMountings)
                {
                    doc.GetElement(idMounting).get_Parameter(Guids.IdCableTray).Set(string.Empty);
                }
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        #endregion

        #region FittingsAccessories

        /// <summary>
        /// Delete accessories of cable trays
        /// </summary>
        private static void DeleteAccessories(Document doc, IEnumerable<CableTray> cableTrays)
        {
            try
            {
                foreach (var cableTray in cableTrays)
                {
                    // A tray without the AccessoriesId parameter falls back to an empty string
                    // before FirstInt reads it.
                    var idStr = (cableTray.get_Parameter(Guids.AccessoriesId)?.AsString() ?? string.Empty);
                    var idInt = idStr.FirstInt();

                    if (idInt < 1)
                        continue;

                    var accessory = doc.GetElement(new ElementId(idInt));

                    // GetElement gives null for an id with no element in the document, so such ids
                    // are passed over without error.
                    if (accessory != null)
                        doc.Delete(accessory.Id);
                }
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }
        /// <summary>
        /// Runs inside the caller's transaction. The new tray takes its type, level, width and
        /// height from cableTrays[0] only; the sizes of the other trays are not read.
        /// </summary>
        private static CableTray DeleteFittings(Document doc, IList<CableTray> cableTrays)
        {
            try
            {
                GetEndConnectors(cableTrays, out var minConnector, out var maxConnector);

                // Example: trays A (0,0,0)-(10,0,0) and B (10,0,0)-(25,0,0) give minPoint (0,0,0)
                // from A and maxPoint (25,0,0) from B, so the new tray spans 0 to 25 in X.
                var minPoint = minConnector.Origin;
                var maxPoint = maxConnector.Origin;

                FamilyInstance fittingMax = null;
                FamilyInstance fittingMin = null;
                var typeId = cableTrays[0].GetTypeId();
                var levelId = cableTrays[0].LevelId;
                var width = cableTrays[0].get_Parameter(BuiltInParameter.RBS_CABLETRAY_WIDTH_PARAM).AsDouble();
                var height = cableTrays[0].get_Parameter(BuiltInParameter.RBS_CABLETRAY_HEIGHT_PARAM).AsDouble();
                
                var fittingsId = new List<ElementId>();
                foreach (var cableTray in cableTrays)
                {
                    // A tray with fewer than two End connectors yields null here, and reading its
                    // Origin throws, which aborts the whole unite.
                    GetConnectors(cableTray, out var cableTrayConnector1, out var cableTrayConnector2);

                    // An end at an outer point looks in its AllRefs for a connector at the same
                    // origin; that connector's owner, if a FamilyInstance, is the fitting to
                    // reconnect. Each match overwrites the variable, so the last tray visited at
                    // that point decides, even when it yields null.
                    if (cableTrayConnector1.Origin.IsAlmostEqualTo(minPoint))
                    {
                        var otherConnectorRef = cableTrayConnector1.AllRefs.OfType<Connector>()
                            .FirstOrDefault(x => x.Origin.IsAlmostEqualTo(cableTrayConnector1.Origin));
                        fittingMin = otherConnectorRef?.Owner as FamilyInstance;
                    }
                    else if (cableTrayConnector1.Origin.IsAlmostEqualTo(maxPoint))
                    {
                        var otherConnectorRef = cableTrayConnector1.AllRefs.OfType<Connector>()
                            .FirstOrDefault(x => x.Origin.IsAlmostEqualTo(cableTrayConnector1.Origin));
                        fittingMax = otherConnectorRef?.Owner as FamilyInstance;
                    }

                    if (cableTrayConnector2.Origin.IsAlmostEqualTo(minPoint))
                    {
                        var otherConnectorRef = cableTrayConnector2.AllRefs.OfType<Connector>()
                            .FirstOrDefault(x => x.Origin.IsAlmostEqualTo(cableTrayConnector2.Origin));
                        fittingMin = otherConnectorRef?.Owner as FamilyInstance;
                    }
                    else if (cableTrayConnector2.Origin.IsAlmostEqualTo(maxPoint))
                    {
                        var otherConnectorRef = cableTrayConnector2.AllRefs.OfType<Connector>()
                            .FirstOrDefault(x => x.Origin.IsAlmostEqualTo(cableTrayConnector2.Origin));
                        fittingMax = otherConnectorRef?.Owner as FamilyInstance;
                    }

                    var fittings = CableTraySegment.GetFittings(cableTray, doc, new[] { (PartType)40, (PartType)48 });
                    fittingsId.AddRange(fittings.Select(fitting => fitting.Id));
                    fittingsId.Add(cableTray.Id);
                }
                
                // Deleting in one pass: an id whose element is already gone, such as one listed
                // twice, gives null from GetElement and is skipped.
                fittingsId.ForEach(x =>
                {
                    if (doc.GetElement(x)?.IsValidObject ?? false)
                        doc.Delete(x);
                });

                // Uses the points captured before the deletions; the result is a straight tray
                // from minPoint to maxPoint, whatever path the old trays took.
                var newCableTray = CableTray.Create(doc, typeId, minPoint, maxPoint, levelId);
                
                newCableTray.get_Parameter(BuiltInParameter.RBS_CABLETRAY_WIDTH_PARAM).Set(width);
                newCableTray.get_Parameter(BuiltInParameter.RBS_CABLETRAY_HEIGHT_PARAM).Set(height);
                
                // The new tray is already created at this point; without both end fittings, or
                // their connectors at its ends, it is returned unconnected.
                if (fittingMax == null || fittingMin == null)
                    return newCableTray;
                
                var maxFittingConnector = fittingMax.CYVEVIAModel.ConnectorManager.Connectors
                    .OfType<Connector>().FirstOrDefault(x => x.Origin.IsAlmostEqualTo(maxPoint));
                var minFittingConnector = fittingMin.CYVEVIAModel.ConnectorManager.Connectors
                    .OfType<Connector>().FirstOrDefault(x => x.Origin.IsAlmostEqualTo(minPoint));

                if (maxFittingConnector == null || minFittingConnector == null)
                    return newCableTray;

                // The new tray's connectors are paired with the fitting connectors by position,
                // not by index, so the pairing holds whichever end Revit lists first.
                var connectors = newCableTray.ConnectorManager.Connectors.OfType<Connector>().ToArray();
                var newCableTrayConnectorMax = connectors.FirstOrDefault(x => x.Origin.IsAlmostEqualTo(maxFittingConnector.Origin));
                var newCableTrayConnectorMin = connectors.FirstOrDefault(x => x.Origin.IsAlmostEqualTo(minFittingConnector.Origin));
                
                maxFittingConnector.ConnectTo(newCableTrayConnectorMax);
                minFittingConnector.ConnectTo(newCableTrayConnectorMin);

                return newCableTray;
            }
            catch (Exception e)
            {
                Logger.Error(e);

                throw;
            }
        }
        /// <summary>
        /// Picks the tray whose lower end is least and the tray whose lower end is greatest (ties
        /// broken by the upper end). It then takes the lower connector of the first and the higher
        /// connector of the second. Only a strict less or greater result replaces a pick, so ties
        /// keep the earlier tray. A single tray supplies both of its own ends.
        /// </summary>
        private static void GetEndConnectors(IList<CableTray> cableTrays, out Connector minConnector, out Connector maxConnector)
        {
            var maxCableTray = cableTrays[0];
            var minCableTray = cableTrays[0];
            var comparer = new CableTrayConnectorOriginComparer();

            foreach (var cableTray in cableTrays)
            {
                if (comparer.Compare(cableTray, minCableTray) < 0)
                    minCableTray = cableTray;
                if (comparer.Compare(cableTray, maxCableTray) > 0)
                    maxCableTray = cableTray;
            }
            
            GetConnectors(minCableTray, out var minConnector1, out var minConnector2);
            GetConnectors(maxCableTray, out var maxConnector1, out var maxConnector2);
            
            var connectorsComparer = new ConnectorOriginComparer();
            minConnector = connectorsComparer.Compare(minConnector1, minConnector2) < 0 ? minConnector1 : minConnector2;
            maxConnector = connectorsComparer.Compare(maxConnector1, maxConnector2) > 0 ? maxConnector1 : maxConnector2;
        }

        /// <summary>
        /// Takes the first two End connectors in the manager's order. ElementAtOrDefault returns
        /// null for any that are missing, and connectors beyond two are ignored.
        /// </summary>
        private static void GetConnectors(CYVEVIACurve cyveviaCurve, out Connector connector1, out Connector connector2)
        {
            var connectors = cyveviaCurve.ConnectorManager.Connectors
                .OfType<Connector>().Where(x => x.ConnectorType == ConnectorType.End)
                .ToArray();
            
            connector1 = connectors.ElementAtOrDefault(0);
            connector2 = connectors.ElementAtOrDefault(1);
        }

        /// <summary>
        /// Orders trays by their lower end origin, then by their upper end, each chosen with
        /// ConnectorOriginComparer; null sorts before any tray. For example, ends (10,0,0),(25,0,0)
        /// sort after (0,0,0),(10,0,0) because 10 &gt; 0 in X.
        /// </summary>
        private class CableTrayConnectorOriginComparer : IComparer<CableTray>
        {
            public int Compare(CableTray x, CableTray y)
            {
                if (ReferenceEquals(x, y)) return 0;
                if (ReferenceEquals(null, y)) return 1;
                if (ReferenceEquals(null, x)) return -1;
                
                var connectorComparer = new ConnectorOriginComparer();

                var connectorsX = x.ConnectorManager.Connectors.OfType<Connector>()
                    .Where(c => c.ConnectorType == ConnectorType.End).ToArray();
                var connectorsY = y.ConnectorManager.Connectors.OfType<Connector>()
                    .Where(c => c.ConnectorType == ConnectorType.End).ToArray();

                var connectorXOne = connectorsX.ElementAtOrDefault(0);
                var connectorXTwo = connectorsX.ElementAtOrDefault(1);
                var connectorYOne = connectorsY.ElementAtOrDefault(0);
                var connectorYTwo = connectorsY.ElementAtOrDefault(1);

                var comparer = connectorComparer.Compare(connectorXOne, connectorXTwo);
                var comparerOrigin = connectorComparer.Compare(connectorYOne, connectorYTwo);

                Connector boxMinOriginX;
                Connector boxMaxOriginX;
                if (comparer > 0)
                {
                    boxMinOriginX = connectorXTwo;
                    boxMaxOriginX = connectorXOne;
                }
                else
                {
                    boxMinOriginX = connectorXOne;
                    boxMaxOriginX = connectorXTwo;
                }

                Connector boxMinOriginY;
                Connector boxMaxOriginY;
                if (comparerOrigin > 0)
                {
                    boxMinOriginY = connectorYTwo;
                    boxMaxOriginY = connectorYOne;
                }
                else
                {
                    boxMinOriginY = connectorYOne;
                    boxMaxOriginY = connectorYTwo;
                }
                
                var originComparer = connectorComparer.Compare(boxMinOriginX, boxMinOriginY);
                if (originComparer != 0) return originComparer;
                return connectorComparer.Compare(boxMaxOriginX, boxMaxOriginY);
            }
        }

        /// <summary>
        /// Lexicographic order on Origin, X then Y then Z, where a coordinate difference under 1e-9
        /// counts as equal. Example: (1, 5, 0) against (1.0000000001, 2, 0) differs by 1e-10 in X,
        /// which counts as equal; Y then gives 5 &gt; 2, a positive result.
        /// </summary>
        private class ConnectorOriginComparer : IComparer<Connector>
        {
            public int Compare(Connector x, Connector y)
            {
                if (ReferenceEquals(x, y)) return 0;
                if (ReferenceEquals(null, y)) return 1;
                if (ReferenceEquals(null, x)) return -1;

                var xOriginX = Math.Abs(x.Origin.X - y.Origin.X) < 0.000000001 
                    ? 0 
                    : x.Origin.X.CompareTo(y.Origin.X);
                if (xOriginX != 0) return xOriginX;
                var xOriginY = Math.Abs(x.Origin.Y - y.Origin.Y) < 0.000000001 
                    ? 0 
                    : x.Origin.Y.CompareTo(y.Origin.Y);
                if (xOriginY != 0) return xOriginY;
                return Math.Abs(x.Origin.Z - y.Origin.Z) < 0.000000001 
                    ? 0 
                    : x.Origin.Z.CompareTo(y.Origin.Z);
            }
        }
        #endregion
        
        #region Mounting elements

        /// <summary>
        /// Writes the new tray id's ToString text into each mounting's IdCableTray. Unlike the
        /// clearing step, a missing element or parameter is skipped through null-conditionals
        /// instead of ending the loop.
        /// </summary>
        private static void SetIdCableTrayToMounting(Document doc, IEnumerable<ElementId> idMountings, ElementId idCableTray)
        {
            try
            {
                foreach (var mounting in idMountings)
                {
                    var mountingElem = doc.GetElement(mounting);
                    var mountingPar = mountingElem?.get_Parameter(Guids.IdCableTray);
                    mountingPar?.Set(idCableTray.ToString());
                }
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }
        #endregion
        #endregion
    }
}
