/*
 * Links cable trays and cable tray fittings to rows of their key schedules, all inside one
 * transaction. SetAllKeyParameters collects the placed instances of both categories and hands each
 * list to its own pass. Each pass finds the first key schedule for its category whose name
 * contains the required text. It builds a key name from shared code parameters and sizes and
 * points the element's key parameter at the schedule row whose line name matches exactly, or at
 * InvalidElementId when no row matches. A missing schedule shows an error dialog and skips only
 * that category; the transaction still commits.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.UI;

using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI;

namespace ZensaRix.VELTETEC.Revit.Logic.CableTrayTools
{
    static class KeyParameters
    {
        /// <summary>Присвоение ключевых имен кабельным лоткам и деталям кабельных лотков </summary>
        internal static void SetAllKeyParameters(Document doc)
        {
            // The transaction wraps both passes, so every key assignment is one undoable change;
            // Start must run before any parameter Set, because Revit rejects model changes outside
            // an open transaction.
            using (var ts = new Transaction(doc, TransactionNames.SetKeyNames))
            {
                ts.Start();

                // WhereElementIsNotElementType drops type elements, so only placed instances
                // receive keys.
                var trayEventElementIds = new FilteredElementCollector(doc).WhereElementIsNotElementType()
                    .OfCategory(BuiltInCategory.OST_CableTray).Select(n => n.Id).ToList();
                var trayFittingEventElementIds = new FilteredElementCollector(doc).WhereElementIsNotElementType()
                    .OfCategory(BuiltInCategory.OST_CableTrayFitting).Select(n => n.Id).ToList();

                // The two passes share no state; each looks up its own schedule, so a missing tray
                // schedule does not stop the fitting pass.
                SetKeyParameterTray(trayEventElementIds, doc);
                SetKeyParameterTrayFitting(trayFittingEventElementIds, doc);

                ts.Commit();
            }
        }

        /// <summary>Присвоение ключевого имени кабельного лотка</summary>
        private static void SetKeyParameterTray(IEnumerable<ElementId> eventElementIds, Document doc)
        {
            // Takes the first key schedule for cable trays whose name contains "veltetec"; this
            // match is case-sensitive.
            var viewSchedule = new FilteredElementCollector(doc).OfClass(typeof(ViewSchedule)).Select(n => n as ViewSchedule)
                .Where(n => n.Definition.IsKeySchedule)
                .FirstOrDefault(n => n.Definition.CategoryId.IntegerValue == (int)BuiltInCategory.OST_CableTray && n.Name.Contains("veltetec"));
            // No early return is needed here because the loop sits in the else branch; with no
            // schedule, no tray parameter is touched.
            if (viewSchedule == null)
            {
                TaskDialogExtension.ShowError("В проекте не найдена ключевая спецификация кабельных лотков VELTETEC. " +
                                              "Присвоение ключевых имён кабельным лоткам не может быть выполнено.",
                    TaskDialogCommonButtons.Ok);
            }
            else
            {
                foreach (var eventElementId in eventElementIds)
                {
                    var element = doc.GetElement(eventElementId);
                    var cableTray = element as CableTray;
                    var cableTrayType = doc.GetElement(cableTray?.GetTypeId()) as CableTrayType;
                    // Only trays whose type has the family name "veltetec" get a key; here the
                    // comparison ignores case.
                    if (cableTrayType?.get_Parameter(BuiltInParameter.ALL_MODEL_FAMILY_NAME)?.AsString()?.ToLower() == "veltetec")
                        cableTray.SetCodeName(viewSchedule);
                }
            }
        }

        /// <summary>
        /// Builds the tray key as TypeCode_MaterialCode_HeightхWidth, with sizes converted from
        /// feet by FeetToMm. For example, codes T and M with sizes that print as 50 and 100 give
        /// T_M_50х100. The separator between the sizes is the Cyrillic letter х, so schedule rows
        /// must use that same character.
        /// </summary>
        private static void SetCodeName(this CableTray cableTray, ViewSchedule viewSchedule)
        {
            var doc = cableTray.Document;
            var cableTrayType = doc.GetElement(cableTray.GetTypeId()) as CableTrayType;
            // Leaving early on a missing type or code parameter keeps whatever key the tray
            // already had, instead of clearing it.
            if (cableTrayType == null) return;
            var pCodeMaterial = cableTrayType.get_Parameter(Guids.CodeMaterial);
            var pCodeType = cableTrayType.get_Parameter(Guids.CodeType);
            if (pCodeMaterial == null || pCodeType == null) return;
            var pKeyNameValue = $"{pCodeType.AsString()}_{pCodeMaterial.AsString()}_{cableTray.Height.FeetToMm()}х{cableTray.Width.FeetToMm()}";
            // A collector scoped to the schedule view returns its key rows; the line-name
            // comparison is exact and case-sensitive.
            var revitKeyScheduleItems = new FilteredElementCollector(doc, viewSchedule.Id).Where(n =>
                n.get_Parameter(BuiltInParameter.KEY_SCHEDULE_LINE_NAME)?.AsString() == pKeyNameValue).ToList();
            // The instance parameter that holds the key is named by the schedule itself; trays
            // without it are left unchanged.
            var pKeyName = cableTray.LookupParameter(viewSchedule.KeyScheduleParameterName);
            if (pKeyName == null) return;
            if (revitKeyScheduleItems.Any())
            {
                // If several rows share the same line name, the first one returned wins.
                ElementId targetElementId = (revitKeyScheduleItems).First().Id;
                pKeyName.Set(targetElementId);
            }
            else
            {
                // With no matching row, the key is cleared so that a stale row is not kept.
                pKeyName.Set(ElementId.InvalidElementId);
            }
        }

        /// <summary>Присвоение ключевого имени детали кабельного лотка</summary>
        private static void SetKeyParameterTrayFitting(this ICollection<ElementId> eventElementIds, Document doc)
        {
            //Для детали лотка
            var viewSchedule = new FilteredElementCollector(doc).OfClass(typeof(ViewSchedule)).OfType<ViewSchedule>()
                .Where(n => n.Definition.IsKeySchedule)
                .FirstOrDefault(n => n.Definition.CategoryId.IntegerValue == (int)BuiltInCategory.OST_CableTrayFitting && n.Name.Contains("veltetec"));
            // Unlike the tray pass, this pass returns early when the schedule is missing.
            if (viewSchedule == null)
            {
                TaskDialogExtension.ShowError("В проекте не найдена ключевая спецификация деталей кабельных лотков VELTETEC. " +
                                              "Присвоение ключевых имён деталям кабельных лотков не может быть выполнено.",
                    TaskDialogCommonButtons.Ok);
                return;
            }

            foreach (var eventElementId in eventElementIds)
            {
                var element = doc.GetElement(eventElementId);
                var familyInstance = (FamilyInstance)element;
                // Elements of any other category are skipped, so only fittings get keys even
                // though the list is typed only as ids.
                if (element.Category.Id.IntegerValue != (int)BuiltInCategory.OST_CableTrayFitting) continue;
                var cableTrayFittingSymbol = familyInstance.Symbol;
                // Here the family-name comparison is case-sensitive, unlike the lowered comparison
                // in the tray pass.
                if (cableTrayFittingSymbol?.get_Parameter(BuiltInParameter.ALL_MODEL_FAMILY_NAME)?.AsString() != "veltetec") continue;
                // Material and type codes are read from the instance first and fall back to the
                // symbol when blank or absent; the size code comes only from the instance.
                var pCodeMaterial = familyInstance.get_Parameter(Guids.CodeMaterial);
                var pCodeSize = familyInstance.get_Parameter(Guids.CodeSize);
                var pCodeType = familyInstance.get_Parameter(Guids.CodeType);
                if (string.IsNullOrWhiteSpace(pCodeMaterial?.AsString()))
                    pCodeMaterial = cableTrayFittingSymbol.get_Parameter(Guids.CodeMaterial);
                if (string.IsNullOrWhiteSpace(pCodeType?.AsString()))
                    pCodeType = cableTrayFittingSymbol.get_Parameter(Guids.CodeType);
                // All three parameters must exist, even if empty, or the fitting is skipped and
                // its key and message stay as they were.
                var isFillKeyParameterValue =
                    pCodeMaterial != null
                 && pCodeSize != null
                 && pCodeType != null;
                if (!isFillKeyParameterValue) continue;
                // The type code always leads, and material and size are appended with an
                // underscore only when they are non-blank. For example, type A, blank material and
                // size 100 give A_100.
                var pKeyNameValue = pCodeType.AsString() ?? "";
                if (!string.IsNullOrWhiteSpace(pCodeMaterial.AsString())) pKeyNameValue = $"{pKeyNameValue}_{pCodeMaterial.AsString()}";
                if (!string.IsNullOrWhiteSpace(pCodeSize.AsString())) pKeyNameValue = $"{pKeyNameValue}_{pCodeSize.AsString()}";
                // A single replacement pass collapses a doubled underscore, so A_ plus _M becomes
                // A_M; a run of three underscores only shrinks to two.
                pKeyNameValue = pKeyNameValue.Replace("__", "_");
                // Unlike the tray pass, there is no null-conditional here, so every row in the
                // schedule view must carry a line-name parameter.
                var revitKeyScheduleItems = new FilteredElementCollector(doc, viewSchedule.Id).Where(n =>
                    n.get_Parameter(BuiltInParameter.KEY_SCHEDULE_LINE_NAME).AsString() == pKeyNameValue).ToList();
                var pKeyName = element.LookupParameter(viewSchedule.KeyScheduleParameterName);
                if (pKeyName == null) continue;
                if (revitKeyScheduleItems.Any())
                {
                    ElementId targetElementId = (revitKeyScheduleItems).First().Id;
                    pKeyName.Set(targetElementId);
                    // The optional message parameter is cleared on a match and, on a miss,
                    // receives error text that includes the key name it looked for.
                    element.get_Parameter(Guids.Message)?.Set(string.Empty);
                }
                else
                {
                    pKeyName.Set(ElementId.InvalidElementId);
                    element.get_Parameter(Guids.Message)?.Set($"Ошибка 101: не найдено ключевое имя в ключевой спецификации." +
                                                              $"Информация об изделии может быть не верна.\nКлючевое имя: {pKeyNameValue}");
                }
            }
        }
    }
}
