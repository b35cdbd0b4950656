using Autodesk.Revit.DB;

namespace PressureLossReport
{
    /// <summary>
    /// The report's shared state: the document the report is made from, which the viewer selects in.
    /// </summary>
    public class PressureLossReportHelper
    {
        public static readonly PressureLossReportHelper instance = new PressureLossReportHelper();

        public Document Doc { get; set; }
    }
}
