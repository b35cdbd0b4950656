/*
 * Deletes the cable tray types picked in the UI after a Yes/No warning that lists their names
 * sorted with AComparer, then reports success as a bool. Every failure, empty input or refusal
 * returns false.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Comparers;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Documents;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ZensaRix.VELTETEC.UI.AddCableTrayTypes
{
    /// <summary>
    /// Удаление типа кабельного лотка
    /// </summary>
    internal static class RemoveCableTrayTypes
    {
        /// <summary>
        /// Удаление типа кабельного лотка
        /// </summary>
        /// <param name="doc">Документ</param>
        /// <param name="itemCableTrayTypes">удаляемые типы</param>
        public static bool Execute(Document doc, IList<ItemCableTrayType> itemCableTrayTypes)
        {
            try
            {
                List<ElementId> idsFamilySymbols = itemCableTrayTypes.Select(n => n.Id).ToList();
                // An empty selection returns false before any dialog is shown.
                if (idsFamilySymbols.Any() == false)
                    return false;

                // Any answer other than Yes returns false with nothing deleted. An id with no
                // element here throws on Name and ends in the catch.
                if (MessageBox.Show(
                    "Будут удалены типы кабельных лотков и их экземпляры:\n\t"
                    + string.Join("\n\t", idsFamilySymbols.Select(n => doc.GetElement(n).Name).OrderBy(n => n, new AComparer()))
                    + "\nПродолжить?",
                    "Предупреждение",
                    MessageBoxButton.YesNo,
                    MessageBoxImage.Warning) != MessageBoxResult.Yes)
                    return false;

                doc.Transaction(() =>
                {
                    // Ids whose element is not a CableTrayType are skipped without notice.
                    foreach (ElementId idCableTrayType in idsFamilySymbols)
                        if (doc.GetElement(idCableTrayType) is CableTrayType)
                            doc.Delete(idCableTrayType);
                });

                // True only means the transaction callback ran; it may have deleted none.
                return true;
            }
            catch (Exception exc)
            {
                Logger.Error(exc);
                // Callers get false for an error just as for a cancel.
                return false;
            }
        }
    }
}
