using ZensaRix.VELTETEC.Revit.Logic.Reports.Proxy;

namespace ZensaRix.VELTETEC.Revit.Logic.Reports
{
    /// <summary>
    /// What a report is made of: the element it reports (a schedule), the title block types of its
    /// first and following sheets and the annotation types of its header and rows.
    /// </summary>
    public class ReportDefinition
    {
        /// <summary> Name parts that pick the first sheet's title block (A3, form 1). </summary>
        public static readonly string[] FirstA3FilterStrings = { "A3", "А3", "Первый", "First", "Form 1", "Форма 1" };

        /// <summary> Name parts that pick the following sheets' title block (A3, form 2). </summary>
        public static readonly string[] NextA3FilterStrings = { "A3", "А3", "Последующий", "Next", "Form 2", "Форма 2" };

        /// <summary> Name parts that pick the specification's header and row annotations. </summary>
        public static readonly string[] SchedulesSpecFilterStrings = { "Спецификация", "Specification", "Schedule" };

        public ReportDefinition(BimEdElement owner)
        {
            Owner = owner;
        }

        public BimEdElement Owner { get; }

        public string Title => Owner?.Name;

        public SymbolProxy FirstSheetSymbol { get; set; }

        public SymbolProxy NextSheetSymbol { get; set; }

        public SymbolProxy HeaderSymbol { get; set; }

        public SymbolProxy DataSymbol { get; set; }
    }
}
