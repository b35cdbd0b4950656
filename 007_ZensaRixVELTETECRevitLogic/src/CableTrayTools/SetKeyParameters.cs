/*
 * Assigns key-schedule entries to the cable trays and cable tray fittings in a Revit document. All
 * writes happen inside one transaction opened by SetAllKeyParameters, which collects tray and
 * fitting instance ids and passes them to a separate routine for each category. Each routine first
 * finds a key schedule for its category whose name contains "veltetec", then builds a key string
 * from each element's code parameters. It looks that string up among the schedule's rows and sets
 * the element's key parameter to the matching row id, or to InvalidElementId when no row matches.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI;
using Document = Autodesk.Revit.DB.Document;

namespace ZensaRix.VELTETEC.Revit.Logic.CableTrayTools
{
    /// <summary>
    /// Класс для установки ключевых имен кабельным лоткам и фитингам согласно ключевым спецификациям
    /// </summary>
    public static class SetKeyParameters
    {
        /// <summary>
        /// Метод устанавливает ключевое имя у кабельных лотков и их фитингов согласно ключевым спецификациям
        /// </summary>
        public static void SetAllKeyParameters(Document doc)
        {
            // Both categories share this one transaction, so a missing tray schedule only skips
            // the trays: fittings are still processed and everything is committed together.
            using (Transaction transaction = new Transaction(doc, "Установить ключевые имена"))
            {
                transaction.Start();
                // Ids are gathered into a list before any parameter is written, so the loops
                // iterate a fixed set rather than a live collector.
                ICollection<ElementId> cableTrayClassIds = new FilteredElementCollector(doc)
                    .WhereElementIsNotElementType()
                    .OfCategory(BuiltInCategory.OST_CableTray)
                    .Select(n => n.Id)
                    .ToList();

                SetKeyParameterTray(cableTrayClassIds, doc);

                ICollection<ElementId> cableTrayFittingClassIds = new FilteredElementCollector(doc)
                    .WhereElementIsNotElementType()
                    .OfCategory(BuiltInCategory.OST_CableTrayFitting)
                    .Select(n => n.Id)
                    .ToList();

                SetKeyParameterTrayFitting(cableTrayFittingClassIds, doc);
                transaction.Commit();
            }
        }

        private static void SetKeyParameterTray(ICollection<ElementId> eventElementIds, Document doc)
        {
            // Takes the first cable tray key schedule whose name contains "veltetec" in any letter
            // case. If several match, the one the collector yields first wins.
            var pCableTrayKeySchedule = new FilteredElementCollector(doc)
                .OfClass(typeof(ViewSchedule))
                .Select(n => n as ViewSchedule)
                .Where(n => n.Definition.IsKeySchedule)
                .Where(n => n.Definition.CategoryId.IntegerValue == (int)BuiltInCategory.OST_CableTray)
                .Where(n => n.Name.ToLower().Contains("veltetec"))
                .FirstOrDefault();

            // Returning here leaves only the tray step undone; the caller still goes on to the
            // fittings.
            if (pCableTrayKeySchedule == null)
            {
                TaskDialogExtension.Error("В проекте не найдена ключевая спецификация кабельных лотков VELTETEC. Присвоение ключевых имён кабельным лоткам не может быть выполнено.");
                return;
            }

            foreach (var eventElementId in eventElementIds)
            {
                var fi = doc.GetElement(eventElementId);
                var fiCableTray = fi as CableTray;
                // The type is fetched here only to read its family name; SetCodeName fetches the
                // type again for itself.
                var cableTrayType = doc.GetElement(fiCableTray?.GetTypeId()) as CableTrayType;

                var cableTrayFamily = cableTrayType.get_Parameter(BuiltInParameter.SYMBOL_FAMILY_NAME_PARAM).AsString();
                // The family name must equal "veltetec" exactly, ignoring case, while schedules
                // only need to contain it.
                if (cableTrayFamily.ToLower() == "veltetec")
                {
                    fiCableTray.SetCodeName(pCableTrayKeySchedule);
                }
            }
        }


        /// <summary>
        /// Extension method that writes parameters, so it relies on the caller's open transaction.
        /// It does nothing when the element's type is not a CableTrayType or lacks either code
        /// parameter, leaving the existing key value untouched.
        /// </summary>
        internal static void SetCodeName(this CableTray cableTray, ViewSchedule viewSchedule)
        {
            var doc = cableTray.Document;
            if (!(doc.GetElement(cableTray.GetTypeId()) is CableTrayType cableTrayType))
                return;

            // Both code values are read from the tray type, not the instance, so every tray of one
            // type shares the same type and material parts of the key.
            Parameter pCodeMaterial = cableTrayType.get_Parameter(Guids.CodeMaterial);
            Parameter pCodeType = cableTrayType.get_Parameter(Guids.CodeType);

            // Worked example: code type "T", code material "M", and FeetToMm giving 100 for height
            // and 200 for width produce "T_M_100х200". The separator character written between
            // height and width must match the schedule's key values exactly, or no row is found.
            if (pCodeMaterial != null && pCodeType != null)
            {
                //ФормЗначениеПараметраКлючевогоИмени
                string pKeyNameValue = $"{pCodeType.AsString()}_{pCodeMaterial.AsString()}_{cableTray.Height.FeetToMm()}х{cableTray.Width.FeetToMm()}";

                //Ищется елемент ключевого имени по значению формировавшего его параметра
                IEnumerable<Element> cableTrayKeyElements = new FilteredElementCollector(doc, viewSchedule.Id)
                    .Where(n => n.get_Parameter(BuiltInParameter.KEY_VALUE).AsString() == pKeyNameValue);

                //Если ключевой элемент находился, то содержимое параметра ключевого имени заменяется его Id
                //Если ключевое имя не найдено, устанавливается InvalidElementId
                Parameter kayKeyCableTrayParameter = cableTray.LookupParameter(viewSchedule.KeyScheduleParameterName);
                // A tray without a parameter named by the schedule's KeyScheduleParameterName is
                // skipped silently.
                if (kayKeyCableTrayParameter != null)
                {
                    if (cableTrayKeyElements.Any())
                    {
                        // If several rows carry the same key value, the first one the collector
                        // returns is used.
                        ElementId newKeyId = cableTrayKeyElements.First().Id;
                        kayKeyCableTrayParameter.Set(newKeyId);
                    }
                    else
                    {
                        // Clearing the key with InvalidElementId keeps a stale key from staying on
                        // a tray whose key string no longer matches any row.
                        kayKeyCableTrayParameter.Set(ElementId.InvalidElementId);
                    }
                }
            }
        }

        /// <summary>
        /// Works like the tray routine but reads its codes from the fitting instance, falling back
        /// to the family symbol, and also writes a status text to the Message parameter when the
        /// element has one.
        /// </summary>
        internal static void SetKeyParameterTrayFitting(ICollection<ElementId> eventElementIds, Document doc)
        {
            ViewSchedule pCableTrayFittingKeySchedule = new FilteredElementCollector(doc)
                .OfClass(typeof(ViewSchedule))
                .Select(n => n as ViewSchedule)
                .Where(n => n.Definition.IsKeySchedule)
                .Where(n => n.Definition.CategoryId.IntegerValue == (int)BuiltInCategory.OST_CableTrayFitting)
                .Where(n => n.Name.ToLower().Contains("veltetec"))
                .FirstOrDefault();

            if (pCableTrayFittingKeySchedule == null)
            {
                TaskDialogExtension.Error("В проекте не найдена ключевая спецификация деталей кабельных лотков VELTETEC. Присвоение ключевых имён деталям кабельных лотков не может быть выполнено.");
                return;
            }

            foreach (var eventElementId in eventElementIds)
            {
                var fi = doc.GetElement(eventElementId);
                var fiCableTrayFitting = fi as FamilyInstance;

                // Анализируем только детали
                if (fi.Category.Id.IntegerValue == (int)BuiltInCategory.OST_CableTrayFitting)
                {
                    FamilySymbol pSym = fiCableTrayFitting.Symbol;
                    Parameter pFamily = pSym.get_Parameter(BuiltInParameter.SYMBOL_FAMILY_NAME_PARAM);

                    // Only fittings of the family named exactly "veltetec", ignoring case, are
                    // processed.
                    if (pFamily.AsString().ToLower() == "veltetec")
                    {
                        Parameter pCodeMaterial = fiCableTrayFitting.get_Parameter(Guids.CodeMaterial);
                        Parameter pCodeSize = fiCableTrayFitting.get_Parameter(Guids.CodeSize);
                        Parameter pCodeType = fiCableTrayFitting.get_Parameter(Guids.CodeType);

                        // A missing or blank instance value falls back to the symbol's value; the
                        // same applies to the type code below, but the size code is only read from
                        // the instance.
                        if (string.IsNullOrWhiteSpace(pCodeMaterial?.AsString()))
                            pCodeMaterial = pSym.get_Parameter(Guids.CodeMaterial);

                        if (string.IsNullOrWhiteSpace(pCodeType?.AsString()))
                            pCodeType = pSym.get_Parameter(Guids.CodeType);

                        // All three parameters must exist, although their values may still be
                        // blank.
                        if (pCodeMaterial != null && pCodeSize != null && pCodeType != null)
                        {
                            //Формирует значение параметра ключевого имени
                            string pKeyNameValue = $"{pCodeType.AsString()}";

                            // A blank material or size is left out with its underscore, so type
                            // "K", blank material and size "50" give "K_50".
                            if (!(string.IsNullOrWhiteSpace(pCodeMaterial.AsString())))
                                pKeyNameValue += $"_{pCodeMaterial.AsString()}";

                            if (!(string.IsNullOrWhiteSpace(pCodeSize.AsString())))
                                pKeyNameValue += $"_{pCodeSize.AsString()}";

                            // A value that itself ends or starts with an underscore can leave a
                            // double separator; this single pass turns "A__B" into "A_B", while
                            // three underscores in a row become two.
                            pKeyNameValue = pKeyNameValue.Replace("__", "_");

                            //Ищется елемент ключевого имени по значению формировавшего его параметра
                            var trayFittingKeyElements = new FilteredElementCollector(doc, pCableTrayFittingKeySchedule.Id)
                                .Where(n => n.get_Parameter(BuiltInParameter.KEY_VALUE).AsString() == pKeyNameValue)
                                .ToArray();

                            //Если ключевое имя в ключевой спецификации найдено, то параметру детали устанавливается Id ключевого имени
                            //Если ключевое имя не найдено, устанавливается InvalidElementId
                            Parameter kayKeyFittingParameter = fi.LookupParameter(pCableTrayFittingKeySchedule.KeyScheduleParameterName);
                            if (kayKeyFittingParameter != null)
                            {
                                if (trayFittingKeyElements.Any())
                                {
                                    ElementId newKeyId = trayFittingKeyElements.First().Id;
                                    kayKeyFittingParameter.Set(newKeyId);
                                    // A successful match clears any earlier error text; fittings
                                    // without the Message parameter are simply not annotated.
                                    fi.get_Parameter(Guids.Message)?.Set(string.Empty);
                                }
                                else
                                {
                                    kayKeyFittingParameter.Set(ElementId.InvalidElementId);
                                    // The message records the exact key string that was searched
                                    // for, so it can be compared with the schedule's key values.
                                    fi.get_Parameter(Guids.Message)?.Set($"Ошибка 101: не найдено ключевое имя в ключевой спецификации. Информация об изделии может быть не верна. Ключевое имя: {pKeyNameValue}");
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
