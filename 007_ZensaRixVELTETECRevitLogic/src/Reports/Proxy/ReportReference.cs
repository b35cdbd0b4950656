namespace ZensaRix.VELTETEC.Revit.Logic.Reports.Proxy
{
    /// <summary>
    /// A report row annotation that shows an element, kept as JSON in the element's report-ids
    /// parameter.
    /// </summary>
    public class ReportReference
    {
        public ReportReference(int reportItemId)
        {
            ReportItemId = reportItemId;
        }

        public int ReportItemId { get; }
    }
}
