using System.Collections.Generic;

namespace ZensaRix.VELTETEC.Revit.Logic.Reports.Proxy
{
    /// <summary>
    /// One row of a schedule report: its index in the report (its id), the schedule it comes from
    /// and its cell texts.
    /// </summary>
    public class ScheduleItem : BimEdElement
    {
        public ScheduleItem(BimEdElement owner, int id, List<string> values) : base(id, owner?.Name)
        {
            Owner = owner;
            Values = values;
        }

        public BimEdElement Owner { get; }

        public List<string> Values { get; }
    }
}
