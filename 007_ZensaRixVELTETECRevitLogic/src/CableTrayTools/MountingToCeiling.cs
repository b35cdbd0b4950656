/*
 * Places ceiling mounting family instances along cable tray segments. Create(IList) keeps only
 * trays whose curve normal points straight up. When no point is given, it first removes existing
 * mountings from all passed trays. It then runs CreateMountingCeiling once per segment. That
 * method takes the mounting symbol and spacing from the tray type and may shift the segment
 * vertically so the tray hangs at the symbol's support distance below the ceiling. It then places
 * instances at the given point or along the segment line, turns level segments to match the run,
 * and records the new ids on the trays. Types that lack a symbol are collected in a static string
 * and reported in a single dialog at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;

using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.Settings;

namespace ZensaRix.VELTETEC.Revit.Logic.CableTrayTools
{
    public static class MountingToCeiling
    {
        /// <summary>
        /// One tolerance serves the normal test, the offset test, the slope test and the
        /// point-to-curve distance.
        /// </summary>
        private const double Tolerance = 0.001;
        /// <summary>
        /// The spacing in millimetres, converted to feet only when the tray type has no interval
        /// parameter.
        /// </summary>
        private const double DefaultInterval = 1000;
        /// <summary>
        /// Reset at the start of each Create(IList) call and appended to by CreateMountingCeiling
        /// with one line per tray type that has no symbol.
        /// </summary>
        private static string _errorSymbolMountingCeiling;

        /// <summary>Создание креплений к потолку сегментов кабельного лотка</summary>
        public static void Create(CableTray cableTray, XYZ pointMounting = null)
        {
            try
            {
                var cableTraysSegment = CableTraySegment.GetCableTraySegment(cableTray);
                Create(cableTraysSegment, pointMounting);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        /// <summary>Создание креплений к потолку</summary>
        public static void Create(IList<CableTray> cableTrays, XYZ pointMounting = null)
        {
            try
            {
                var newMountingIds = new List<ElementId>();

                // Only trays whose CurveNormal has a Z within Tolerance of 1 receive ceiling
                // mountings.
                var switchingCableTrays = cableTrays.Where(n => Math.Abs(n.CurveNormal.Z - 1) < Tolerance).ToArray();
                // Without a point, mountings are rebuilt along whole segments, so the old ones are
                // removed first, for every passed tray and not only the filtered ones. With a
                // point, existing mountings stay and only one is added.
                if (switchingCableTrays.Any() && pointMounting == null)
                    MountingDelete.Delete(cableTrays);

                // An empty list leaves doc null and ends after logging.
                var doc = cableTrays.FirstOrDefault()?.Document;

                if (doc == null)
                {
                    Logger.Error(new NullReferenceException($"'{nameof(cableTrays)} is null'"));
                    return;
                }

                var veltetecSettings = VeltetecSettings.Load();
                var allowMoveCableTrays = veltetecSettings.IsMoveToBase;
                var ceilingHeightModeMode = veltetecSettings.CeilingHeightMode;
                var defaultCeilingHeight = veltetecSettings.CeilingHeightDefault;

                _errorSymbolMountingCeiling = string.Empty;
                foreach (var cableTray in switchingCableTrays)
                {
                    // The list holds the ids of trays already covered by a processed segment, so
                    // no segment is mounted twice.
                    if (newMountingIds.Contains(cableTray.Id))
                        continue;
                    CreateMountingCeiling(cableTray, newMountingIds, pointMounting, allowMoveCableTrays, ceilingHeightModeMode, defaultCeilingHeight);
                }

                if (!string.IsNullOrWhiteSpace(_errorSymbolMountingCeiling))
                    SDK.UI.TaskDialogExtension.Error(SDK.Properties.TaskDialogTexts.ErrorSymbolMountingCeiling + "\n" + _errorSymbolMountingCeiling,
                        TaskDialogCommonButtons.Ok);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        /// <summary>Создание крепления к потолку</summary>
        private static void CreateMountingCeiling(
            CableTray cableTray,
            List<ElementId> idsUsed,
            XYZ pointMounting,
            bool allowMoveCableTrays,
            CeilingHeightMode ceilingHeightModeMode,
            double defaultCeilingHeight)
        {
            var doc = cableTray.Document;
            var cableTrayType = (CableTrayType)doc.GetElement(cableTray.GetTypeId());
            // A missing parameter, or an id that does not resolve to a FamilySymbol, records the
            // type name and adds no mountings for this segment.
            var symbolId = cableTrayType.get_Parameter(SDK.Parameters.Guids.MountingCeiling)?.AsElementId();
            var symbol = symbolId != null ? doc.GetElement(symbolId) as FamilySymbol : null;

            if (symbol == null)
            {
                _errorSymbolMountingCeiling += $"   {cableTrayType.Name}\n";
                return;
            };

            double interval = cableTrayType.get_Parameter(SDK.Parameters.Guids.IntervalMountingCeiling)?.AsDouble()
                ?? UnitConverter.Convert(DefaultInterval, ConvertMode.FromMillimetersToFeets);

            var cableTrayInSegment = CableTraySegment.GetCableTraySegment(cableTray);

            // Every tray of the segment is marked as used before placement, which the caller's
            // skip check relies on.
            idsUsed.AddRange(cableTrayInSegment.Select(n => n.Id));
            var lineSegment = CableTraySegment.GetLineCableTraySegment(cableTrayInSegment);
            double distanceToSupport = symbol.get_Parameter(SDK.Parameters.Guids.DistanceToSupport)?.AsDouble() ?? 0;
            bool isAdjustable = symbol.get_Parameter(SDK.Parameters.Guids.Adjustable)?.AsInteger() == 1;
            // The segment is moved only when the settings allow it, the symbol is not adjustable,
            // the support distance is non-negative and the current offset differs from half the
            // height plus that distance by more than Tolerance.
            if (allowMoveCableTrays && !isAdjustable && distanceToSupport >= 0
                && Math.Abs(cableTray.LevelOffset - (cableTray.Height / 2 + distanceToSupport)) > Tolerance)
            {
                var ceilingHeight = CableTrayMounting.GetCeilingHeight(cableTray.ReferenceLevel, ceilingHeightModeMode, defaultCeilingHeight);
                // Example in feet: ceiling 10, offset 8, height 0.5, distance 0.25 gives delta 1.5.
                var delta = ceilingHeight - cableTray.LevelOffset - cableTray.Height / 2 - distanceToSupport;
                // A positive delta lifts the segment and a negative one lowers it; the given point
                // is updated by ref and the moved segment line is returned.
                lineSegment = cableTrayInSegment.MoveCableTrays(ref pointMounting, new XYZ(0, 0, 1), delta);
            }

            var pointsMounting = pointMounting != null ? new List<XYZ> { pointMounting } : CableTrayMounting.GetPointsOnLine(lineSegment, interval);
            // The segment line must be a Line for this cast; its direction drives both the
            // rotation and the slope test.
            var direction = ((Line)lineSegment).Direction;
            // This is the angle in the XY plane from the segment direction to the X axis around Z;
            // mountings are rotated by its negative to line up with the run.
            var rotationAngle = direction.AngleOnPlaneTo(XYZ.BasisX, XYZ.BasisZ);
            var idsMountingElements = new Dictionary<ElementId, CableTray>();
            // Maps each tray's curve to its tray, so a placement point can be traced back to the
            // tray it lies on.
            var linesCableTray = cableTrayInSegment.ToDictionary(n => (n.Location as LocationCurve).Curve);

            // Revit requires a symbol to be active before an instance can be placed, and the
            // regeneration applies the activation first.
            if (!symbol.IsActive)
            {
                symbol.Activate();
                doc.Regenerate();
            }

            foreach (var pointMounting_i in pointsMounting)
            {
                // This can be null when the point lies farther than Tolerance from every tray
                // curve.
                var cableTray_i = GetCableTrayOfMounting(linesCableTray, pointMounting_i);
                var mounting = doc.Create.NewFamilyInstance(pointMounting_i, symbol, StructuralType.NonStructural);
                idsMountingElements.Add(mounting.Id, cableTray_i);
                CableTrayMounting.SetMountingCeilingParameters(mounting, cableTray_i, ceilingHeightModeMode, defaultCeilingHeight);
                // On sloped segments, where the direction has a Z part above Tolerance, mountings
                // keep their default orientation.
                if (Math.Abs(direction.Z) > Tolerance) continue;
                var line = Line.CreateBound(pointMounting_i, pointMounting_i + XYZ.BasisZ);
                mounting.Location.Rotate(line, -rotationAngle);
            }

            // Stores the mounting-to-tray map on the segment's trays, which is where
            // MountingDelete later reads the ids back.
            CableTrayMounting.AddIdsMountingElements(cableTrayInSegment, idsMountingElements);
        }

        private static CableTray GetCableTrayOfMounting(Dictionary<Curve, CableTray> linesCableTray, XYZ point)
        {
            try
            {
                CableTray cableTray = null;
                foreach (var line in linesCableTray.Keys)
                {
                    // The first curve whose closest point lies within Tolerance wins, so where
                    // trays meet, the curve that comes first in iteration decides the tray.
                    if (line.Project(point).Distance > Tolerance) continue;
                    cableTray = linesCableTray[line];
                    break;
                }

                return cableTray;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                return null;
            }
        }
    }
}
