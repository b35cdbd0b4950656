/*
 * Builds schedule rows from items handed over through a static stash instead of reading a schedule
 * view. StashItems stores the sequence, and GetReportItems takes it once through PopItems, which
 * returns it and clears the field, so each stash feeds one report.
 */
using System.Collections.Generic;
using System.Linq;
using ZensaRix.VELTETEC.Revit.Logic.Reports.Proxy;

namespace ZensaRix.VELTETEC.Revit.Logic.Reports.ReportFactories
{
    public class VeltetecScheduleReportFactory : ScheduleReportFactory
    {
        private static IEnumerable<Item> _stashedItems;

        public VeltetecScheduleReportFactory(BimEdElement owner) : base(owner)
        {
        }

        public override IList<ScheduleItem> GetReportItems()
        {
            var n = 0;
            // Columns are position, name, type, part number, manufacturer, unit, count and weight.
            // A count or weight of zero or less becomes empty; other values use invariant culture,
            // so 2.5 prints as "2.5". If nothing was stashed, Select receives null and throws
            // ArgumentNullException.
            return PopItems()
                .Select(t => new ScheduleItem(
                    Owner,
                    n++,
                    new List<string>
                    {
                        t.Position,
                        t.Name,
                        t.Type,
                        t.PartNr,
                        t.Manufacturer,
                        t.Unit,
                        t.CountResult > 0
                            ? t.CountResult.ToString(System.Globalization.CultureInfo.InvariantCulture)
                            : string.Empty,
                        t.Weight > 0
                            ? t.Weight.ToString(System.Globalization.CultureInfo.InvariantCulture)
                            : string.Empty
                    }))
                .ToList();
        }

        public static void StashItems(IEnumerable<Item> items) => _stashedItems = items;

        public static IEnumerable<Item> PopItems()
        {
            try
            {
                // The finally block clears the field only after the return value has been taken,
                // so the caller still gets the stashed sequence.
                return _stashedItems;
            }
            finally
            {
                DropStashed();
            }
        }

        public static void DropStashed() => _stashedItems = null;
    }
}
