namespace ZensaRix.VELTETEC.Revit.Logic.Reports.ReportFactories
{
    /// <summary>
    /// Режим объединения правил фильтра (ИЛИ/И)
    /// </summary>
    public enum FilterMode
    {
        /// <summary>
        /// Implicit values follow declaration order; append new members at the end.
        /// </summary>
        And,
        Or
    }
}
