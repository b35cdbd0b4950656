/*
 * Three report data kinds, valued 0 to 2 in declaration order.
 */
namespace ZensaRix.VELTETEC.Revit.Logic.Reports.ReportFactories
{
    public enum ReportDataType
    {
        Data,
        GroupHeader,
        Empty
    }
}
