namespace ZensaRix.VELTETEC.Revit.Logic.Reports.Proxy
{
    /// <summary> A schedule that a report can be made of; marked once report sheets exist for it. </summary>
    public class ScheduleProxy : BimEdElement
    {
        public ScheduleProxy(int id, string name) : base(id, name)
        {
        }

        public bool IsReportCreated { get; set; }
    }
}
