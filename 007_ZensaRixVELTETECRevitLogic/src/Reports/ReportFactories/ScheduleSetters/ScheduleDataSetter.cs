using System;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Revit.Logic.Reports.Proxy;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;

namespace ZensaRix.VELTETEC.Revit.Logic.Reports.ReportFactories.ScheduleSetters
{
    /// <summary>
    /// Writes a schedule row into a row annotation: the specification's columns (position, name,
    /// type, part number, manufacturer, unit, count, weight) go to the annotation's Adsk parameters
    /// of the same meaning.
    /// </summary>
    public static class ScheduleDataSetter
    {
        private static readonly Guid[] ColumnParameters =
        {
            Guids.Adsk_Position, Guids.Adsk_Name, Guids.Adsk_Type, Guids.Adsk_PartNr, Guids.Adsk_Manufacturer,
            Guids.Adsk_Unit, Guids.Adsk_Count, Guids.Adsk_WeightElement,
        };

        /// <summary>
        /// A data row fills every column; a group header fills only the name with the row's first
        /// text; an empty row clears them all. Columns the annotation lacks are skipped.
        /// </summary>
        public static void SetParameters(FamilyInstance dataInstance, ScheduleItem source, ReportDataType reportDataType)
        {
            for (var column = 0; column < ColumnParameters.Length; column++)
            {
                var parameter = dataInstance.get_Parameter(ColumnParameters[column]);
                if (parameter == null || parameter.IsReadOnly)
                    continue;

                string value;
                switch (reportDataType)
                {
                    case ReportDataType.Data:
                        value = column < source.Values.Count ? source.Values[column] : string.Empty;
                        break;
                    case ReportDataType.GroupHeader:
                        value = ColumnParameters[column] == Guids.Adsk_Name ? source.Values[0] : string.Empty;
                        break;
                    default:
                        value = string.Empty;
                        break;
                }
                parameter.Set(value);
            }
        }
    }
}
