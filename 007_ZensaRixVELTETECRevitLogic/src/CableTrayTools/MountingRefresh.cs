/*
 * Recomputes mounting parameters for cable trays from the ceiling-height settings. RefreshSegment
 * expands a tray to its segment, and the list overload calls Refresh for each tray. Refresh for a
 * single tray loads the settings and passes the ceiling-height mode and default height to
 * CableTrayMounting.SetMountingParametersCableTray. Errors are logged and swallowed at every
 * level, so a failing tray does not stop the others.
 */
using System;
using System.Collections.Generic;

using Autodesk.Revit.DB.Electrical;

using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.Settings;

namespace ZensaRix.VELTETEC.Revit.Logic.CableTrayTools
{
    public static class MountingRefresh
    {
        /// <summary>Обновление параметров сегмента кабельного лотка</summary>
        public static void RefreshSegment(CableTray cableTray)
        {
            try
            {
                var cableTraysSegment = CableTraySegment.GetCableTraySegment(cableTray);
                Refresh(cableTraysSegment);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        /// <summary>Обновление параметров сегментов кабельного лотка</summary>
        public static void Refresh(IEnumerable<CableTray> cableTrays)
        {
            try
            {
                foreach (var cableTray in cableTrays) Refresh(cableTray);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        /// <summary>Обновление параметров кабельного лотка</summary>
        public static void Refresh(CableTray cableTray)
        {
            try
            {
                // Settings are loaded again for every tray, so a long list reads them once per
                // tray rather than once per call.
                var veltetecSettings = VeltetecSettings.Load();
                var ceilingHeightModeMode = veltetecSettings.CeilingHeightMode;
                var defaultCeilingHeight = veltetecSettings.CeilingHeightDefault;
                CableTrayMounting.SetMountingParametersCableTray(cableTray, ceilingHeightModeMode, defaultCeilingHeight);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }
    }
}
