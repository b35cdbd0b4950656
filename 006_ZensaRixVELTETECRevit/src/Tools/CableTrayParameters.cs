/*
 * Fills identity parameters on newly added cable trays from lookup tables of their type. The
 * public SetDataIdentity picks the cable trays out of the added ids and handles each one. For a
 * qualifying type it gets the partnr, name, type and id tables through doc.GetTable, keyed by the
 * type's lowercased model and type comments. It then finds a row and writes name, type, part
 * number, weight, packing and length onto the tray. The row comes from GetId when an id table
 * exists, otherwise from GetIndexSize followed by GetIndexCableTray. When no row is found,
 * SetNoneValues writes placeholders, and each method catches and logs its own exceptions.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using ZensaRix.VELTETEC.Revit.Properties;

namespace ZensaRix.VELTETEC.Revit.Tools
{
    public static class CableTrayParameters
    {
        public static void SetDataIdentity(Document doc, ICollection<ElementId> idsAdded)
        {
            try
            {
                // OfType drops elements that are not cable trays, and also ids for which
                // GetElement returns null.
                List<CableTray> cableTrays = idsAdded.Select(doc.GetElement).OfType<CableTray>().ToList();

                // The per-tray overload has its own catch, so a failing tray is logged and the
                // loop moves on to the next one.
                foreach (CableTray cableTray in cableTrays) SetDataIdentity(cableTray);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        private static void SetDataIdentity(CableTray cableTray)
        {
            try
            {
                Document doc = cableTray.Document;
                Element cableTrayType = doc.GetElement(cableTray.GetTypeId());
                string manufacturer = cableTrayType.get_Parameter(BuiltInParameter.ALL_MODEL_MANUFACTURER)?.AsString();
                // Only types whose manufacturer reads "veltetec", in any letter case, are filled.
                // A missing manufacturer also returns here, leaving the tray untouched.
                if (manufacturer?.ToLower() != "veltetec") return;

                // Tray length, converted from internal units to meters, becomes the count that is
                // written together with the Meter unit.
                double count = cableTray.get_Parameter(BuiltInParameter.CURVE_ELEM_LENGTH).AsDouble()
                    .Convert(ConvertMode.MetersFromInternal);
                // A missing model or type comment becomes an empty string, so GetTable always
                // receives non-null keys.
                string model = cableTrayType.get_Parameter(BuiltInParameter.ALL_MODEL_MODEL).AsString()?.ToLower() ??
                               string.Empty;
                string comments = cableTrayType.get_Parameter(BuiltInParameter.ALL_MODEL_TYPE_COMMENTS).AsString()
                    ?.ToLower() ?? string.Empty;

                // The name, type and partnr tables are all read at the same findIndex row, so they
                // have to share row order for the values to belong together.
                FamilySizeTable tablePartNr = doc.GetTable(model, comments, "partnr");
                FamilySizeTable tableName = doc.GetTable(model, comments, "name");
                FamilySizeTable tableType = doc.GetTable(model, comments, "type");
                FamilySizeTable tableId = doc.GetTable(model, comments, "id");

                int findIndex;
                // With an id table the row number is read straight from it; otherwise the size
                // table yields a size index that is then matched in the partnr table.
                if (tableId != null)
                {
                    findIndex = GetId(cableTray, cableTrayType, tableId);
                }
                else
                {
                    FamilySizeTable tableSize = doc.GetTable(model, comments, "size");
                    // indexSize is the value in column 0 of the matching size row, not a row
                    // number.
                    int indexSize = GetIndexSize(cableTray, tableSize);
                    if (indexSize < 0)
                    {
                        SetNoneValues(cableTray);
                        return;
                    }

                    // Here findIndex is a row number of the partnr table, the one whose size and
                    // material indices match.
                    findIndex = GetIndexCableTray(cableTrayType, tablePartNr, indexSize);
                }

                // Either path gives -1 when nothing matches, so the tray gets placeholder values
                // instead of keeping old data.
                if (findIndex < 0)
                {
                    SetNoneValues(cableTray);
                    return;
                }

                string name = tableName.AsValueString(findIndex, 0);
                string type = tableType.AsValueString(findIndex, 0);
                string partNr = tablePartNr.AsValueString(findIndex, 0);
                // Columns 3 and 4 of the partnr row hold the weight and packing values.
                double weight = tablePartNr.AsValueString(findIndex, 3).FirstDouble(',');
                int packing = tablePartNr.AsValueString(findIndex, 4).FirstInt();

                // The Element overloads skip parameters that are missing or read-only, so a tray
                // lacking some shared parameters is filled as far as possible.
                cableTray.SetParameterValue(Guids.Adsk_Name, name);
                cableTray.SetParameterValue(Guids.Adsk_Type, type);
                cableTray.SetParameterValue(Guids.Adsk_PartNr, partNr);
                cableTray.SetParameterValue(Guids.Adsk_Manufacturer, manufacturer);
                cableTray.SetParameterValue(Guids.Adsk_Count, count);
                cableTray.SetParameterValue(Guids.Adsk_Unit, Properties.Resources.Meter);
                cableTray.SetParameterValue(Guids.Adsk_Weight, weight);
                cableTray.SetParameterValue(Guids.Adsk_WeightElement, weight);
                // The text form keeps at most three decimals, for example 1.23456 becomes 1.235
                // and 2.5 stays 2.5, using the current culture's decimal mark.
                cableTray.SetParameterValue(Guids.Adsk_WeightText, weight.ToString("0.###"));
                // The same name, type and part number are written to both the Adsk parameters and
                // the cable-tray-specific ones.
                cableTray.SetParameterValue(Guids.NameCableTray, name);
                cableTray.SetParameterValue(Guids.TypeCableTray, type);
                cableTray.SetParameterValue(Guids.PartNrCableTray, partNr);
                cableTray.SetParameterValue(Guids.Packing, packing);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }


        /// <summary>
        /// Finds the row whose width (column 1) and height (column 2), in millimeters, are within
        /// 0.01 of the tray's size and whose material index (column 3) equals the type's, and
        /// returns the integer in that row's last column. Rows with unparsable cells are skipped.
        /// The first full match ends the search, so an unparsable last column gives -1 even if
        /// later rows would match. For example, a tray 100.004 mm wide matches a row with 100, but
        /// one 100.02 mm wide does not.
        /// </summary>
        private static int GetId(CableTray cableTray, Element cableTrayType, FamilySizeTable tableSize)
        {
            try
            {
                double height = cableTray.Height.Convert(ConvertMode.MillimetersFromInternal);
                double width = cableTray.Width.Convert(ConvertMode.MillimetersFromInternal);

                // A type without the IndexMaterial parameter uses -1, which only matches a row
                // whose material cell is -1.
                int indexMaterial = cableTrayType.get_Parameter(Guids.IndexMaterial)?.AsInteger() ?? -1;

                for (int i = 0; i < tableSize.NumberOfRows; i++)
                {
                    if (!double.TryParse(tableSize.AsValueString(i, 1), NumberStyles.Any,
                            CultureInfo.InvariantCulture, out double w) ||
                        Math.Abs(w - width) > 0.01) continue;

                    if (!double.TryParse(tableSize.AsValueString(i, 2), NumberStyles.Any, CultureInfo.InvariantCulture,
                            out double h) ||
                        Math.Abs(h - height) > 0.01) continue;

                    if (!int.TryParse(tableSize.AsValueString(i, 3), NumberStyles.Any, CultureInfo.InvariantCulture,
                            out int materialId) ||
                        materialId != indexMaterial) continue;

                    return int.TryParse(tableSize.AsValueString(i, tableSize.NumberOfColumns - 1), NumberStyles.Any,
                        CultureInfo.InvariantCulture, out int id)
                        ? id
                        : -1;
                }

                return -1;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                return -1;
            }
        }


        /// <summary>
        /// Returns the size index from column 0 of the first row matching the tray's width and
        /// height within 0.01 mm, or -1. Unlike GetId it uses double.Parse, so an unparsable width
        /// or height cell, or a null size table, throws, and the catch returns -1 for the whole
        /// search.
        /// </summary>
        private static int GetIndexSize(CableTray cableTray, FamilySizeTable tableSize)
        {
            try
            {
                double height = cableTray.Height.Convert(ConvertMode.MillimetersFromInternal);
                double width = cableTray.Width.Convert(ConvertMode.MillimetersFromInternal);
                var findIndex = -1;
                for (var i = 0; i < tableSize.NumberOfRows; i++)
                {
                    double tableWidth = double.Parse(tableSize.AsValueString(i, 1), CultureInfo.InvariantCulture);
                    if (Math.Abs(tableWidth - width) > 0.01) continue;
                    double tableHeight = double.Parse(tableSize.AsValueString(i, 2), CultureInfo.InvariantCulture);
                    if (Math.Abs(tableHeight - height) > 0.01) continue;
                    // The first row matching both sizes ends the loop even when its index cell
                    // cannot be parsed.
                    findIndex = int.TryParse(tableSize.AsValueString(i, 0), NumberStyles.Any,
                        CultureInfo.InvariantCulture, out int index)
                        ? index
                        : -1;

                    break;
                }

                return findIndex;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                return -1;
            }
        }

        /// <summary>
        /// Returns the first partnr row whose column 1 equals the size index and whose column 2
        /// equals the type's material index, or -1.
        /// </summary>
        private static int GetIndexCableTray(Element cableTrayType, FamilySizeTable tablePartNr, int indexSize)
        {
            try
            {
                // If the type lacks IndexMaterial this stays null, and an int never equals null,
                // so no row matches and the result is -1.
                int? indexMaterial = cableTrayType.get_Parameter(Guids.IndexMaterial)?.AsInteger();
                var findIndex = -1;
                for (var i = 0; i < tablePartNr.NumberOfRows; i++)
                {
                    var tableIndexSize = tablePartNr.AsValueString(i, 1).FirstInt();
                    if (tableIndexSize != indexSize) continue;
                    int tableIndexAart = tablePartNr.AsValueString(i, 2).FirstInt();
                    if (tableIndexAart != indexMaterial) continue;
                    findIndex = i;
                    break;
                }

                return findIndex;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                return -1;
            }
        }

        /// <summary>
        /// Writes "---" to text parameters and 0 to numeric ones, leaving manufacturer and count as
        /// they are. Missing parameters are skipped by the null-conditional calls.
        /// </summary>
        private static void SetNoneValues(CableTray cableTray)
        {
            try
            {
                cableTray.get_Parameter(Guids.Adsk_Name)?.Set("---");
                cableTray.get_Parameter(Guids.Adsk_Type)?.Set("---");
                cableTray.get_Parameter(Guids.Adsk_PartNr)?.Set("---");
                cableTray.get_Parameter(Guids.Adsk_Unit)?.Set("---");
                cableTray.get_Parameter(Guids.Adsk_Weight)?.Set(0.0);
                cableTray.get_Parameter(Guids.Adsk_WeightElement)?.Set(0.0);
                cableTray.get_Parameter(Guids.Adsk_WeightText)?.Set("---");
                cableTray.get_Parameter(Guids.NameCableTray)?.Set("---");
                cableTray.get_Parameter(Guids.TypeCableTray)?.Set("---");
                cableTray.get_Parameter(Guids.PartNrCableTray)?.Set("---");
                cableTray.get_Parameter(Guids.Packing)?.Set(0);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }


        /// <summary>
        /// These Element overloads look the parameter up by GUID and hand it to the Parameter
        /// overloads below, which ignore a null or read-only parameter.
        /// </summary>
        private static void SetParameterValue(this Element element, Guid parameterGuid, int value)
        {
            element.get_Parameter(parameterGuid).SetParameterValue(value);
        }

        private static void SetParameterValue(this Element element, Guid parameterGuid, bool value)
        {
            element.get_Parameter(parameterGuid).SetParameterValue(value);
        }

        private static void SetParameterValue(this Element element, Guid parameterGuid, double value)
        {
            element.get_Parameter(parameterGuid).SetParameterValue(value);
        }

        private static void SetParameterValue(this Element element, Guid parameterGuid, string value)
        {
            element.get_Parameter(parameterGuid).SetParameterValue(value);
        }

        private static void SetParameterValue(this Element element, Guid parameterGuid, ElementId value)
        {
            element.get_Parameter(parameterGuid).SetParameterValue(value);
        }

        private static void SetParameterValue(this Parameter parameter, int value)
        {
            if (parameter == null || parameter.IsReadOnly) return;

            parameter.Set(value);
        }

        private static void SetParameterValue(this Parameter parameter, bool value)
        {
            if (parameter == null || parameter.IsReadOnly) return;

            // A bool is stored as the integer 1 or 0.
            parameter.Set(value ? 1 : 0);
        }

        private static void SetParameterValue(this Parameter parameter, double value)
        {
            if (parameter == null || parameter.IsReadOnly) return;

            parameter.Set(value);
        }

        private static void SetParameterValue(this Parameter parameter, string value)
        {
            if (parameter == null || parameter.IsReadOnly) return;

            parameter.Set(value);
        }

        private static void SetParameterValue(this Parameter parameter, ElementId value)
        {
            if (parameter == null || parameter.IsReadOnly) return;

            parameter.Set(value);
        }
    }
}
