namespace ZensaRix.VELTETEC.Revit.Logic.Reports
{
    /// <summary>
    /// Класс-перечисление с ошибками при составлении обозначения заголовка
    /// </summary>
    public enum ReportError
    {
        /// <summary>
        /// Implicit values follow declaration order; inserting a member shifts later values.
        /// </summary>
        NotSelectedHeaderSymbol,
        NotSelectedDataSymbol,
        NotSelectedFirstSheet,
        NotSelectedNextSheet
    }
}
