/*
 * Contract for creating, deleting and refreshing a report and setting default symbols.
 */
namespace ZensaRix.VELTETEC.Revit.Logic.Reports
{
    public interface IReportBuilder
    {
        Report CreateReport();
        void DeleteReport();
        void RefreshReport();
        void SetDefaultSymbols();
    }
}
