namespace ZensaRix.VELTETEC.UI.Help.Sections
{
    /// <summary>
    /// Help section on the main window's menu: the same blank wrapped text as a ribbon panel's page.
    /// </summary>
    public class HelpMainWindow : RibbonContent.HelpRibbonSection { }
}
