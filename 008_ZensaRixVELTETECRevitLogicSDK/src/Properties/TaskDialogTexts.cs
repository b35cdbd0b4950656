namespace ZensaRix.VELTETEC.Revit.Logic.SDK.Properties
{
    /// <summary> Texts of the suite's task dialogs. </summary>
    public static class TaskDialogTexts
    {
        public static string ErrorCableTrayAccessoriesParameterMiss => "В семействе принадлежностей лотка нет нужных параметров.";

        public static string ErrorSymbolMountingCeiling => "Не найден типоразмер крепления к потолку:";

        public static string ErrorSymbolMountingFloor => "Не найден типоразмер крепления к полу:";

        public static string ErrorSymbolMountingWall => "Не найден типоразмер крепления к стене:";
    }
}
