namespace ZensaRix.VELTETEC.UI.SDK
{
    /// <summary>
    /// The panels the main window can show.
    /// </summary>
    public enum WindowContent
    {
        About,
        AddCableTrayTypes,
        AddFamilies,
        CableTrayTypes,
        ExportToExcel,
        Filters,
        Help,
        Settings
    }
}
