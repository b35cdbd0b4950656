/*
 * Deletes the mounting elements recorded for cable trays. DeleteSegment expands one tray to its
 * whole segment through CableTraySegment; both it and the list overload end in Delete for a single
 * tray. That method reads the mounting ids through CableTrayMounting, clears the tray's MountingId
 * parameter and deletes each id that still resolves. Every public method logs exceptions instead
 * of rethrowing, and none opens a transaction, so callers must already be inside one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Autodesk.Revit.DB.Electrical;

using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;

namespace ZensaRix.VELTETEC.Revit.Logic.CableTrayTools
{
    public static class MountingDelete
    {
        /// <summary>Удаление креплений сегмента кабельного лотка</summary>
        public static void DeleteSegment(CableTray cableTray)
        {
            try
            {
                var cableTraysSegment = CableTraySegment.GetCableTraySegment(cableTray);
                Delete(cableTraysSegment);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        /// <summary>Удаление креплений</summary>
        public static void Delete(IEnumerable<CableTray> cableTrays)
        {
            try
            {
                // Each inner Delete catches its own errors, so one failing tray does not stop the
                // loop; this catch only sees enumeration failures.
                foreach (var cableTray in cableTrays) Delete(cableTray);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        /// <summary>Удаление креплений кабельного лотка</summary>
        public static void Delete(CableTray cableTray)
        {
            try
            {
                var doc = cableTray.Document;
                var idsMountings = CableTrayMounting.GetIdsMountings(cableTray);
                cableTray.get_Parameter(Guids.MountingId).Set(string.Empty);
                for (int i = idsMountings.Count() - 1; i >= 0; i--)
                {
                    var id = idsMountings.ElementAt(i);
                    // Non-positive ids, such as InvalidElementId, and ids whose element is already
                    // gone are skipped, so doc.Delete only receives live elements.
                    if (id.IntegerValue > 0 && doc.GetElement(id) != null)
                        doc.Delete(id);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }
    }
}
