namespace ZensaRix.VELTETEC.Revit.Logic.SDK.Properties
{
    /// <summary> Titles of the suite's task dialogs. </summary>
    public static class TaskDialogTitles
    {
        public static string Error => "VELTETEC - Ошибка";

        public static string Information => "VELTETEC - Информация";

        public static string Warning => "VELTETEC - Предупреждение";
    }
}
