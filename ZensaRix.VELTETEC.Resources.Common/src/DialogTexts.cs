namespace ZensaRix.VELTETEC.Resources.Common
{
    /// <summary>
    /// Texts of the suite's message boxes.
    /// </summary>
    public static class DialogTexts
    {
        public static string ErrorReportDelete => "Не удалось удалить отчёт. Проверьте, не открыт ли его лист.";
    }
}
