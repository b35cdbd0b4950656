namespace ZensaRix.VELTETEC.UI.UpdateLookupTables
{
    public partial class App
    {
    }
}
