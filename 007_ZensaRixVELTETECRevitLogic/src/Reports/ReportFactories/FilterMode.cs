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
        Or,
        /// <summary>
        /// The names the sheet views of other versions use: both rank names containing any of
        /// the strings, as Or does.
        /// </summary>
        Contains = Or,
        ParameterDescription = Or
    }
}
