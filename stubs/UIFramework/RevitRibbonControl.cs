// Stands in for the CAD host's ribbon (UIFramework.RevitRibbonControl): one ribbon per host, which
// starts with the host's two tabs that add-ins may add panels to.
namespace UIFramework
{
    public partial class RevitRibbonControl : Autodesk.Windows.RibbonControl
    {
        public static RevitRibbonControl RibbonControl { get; } = create();

        private static RevitRibbonControl create()
        {
            RevitRibbonControl ribbon = new RevitRibbonControl();
            ribbon.Tabs.Add(new Autodesk.Windows.RibbonTab { Id = "Add-Ins", Title = "Add-Ins" });
            ribbon.Tabs.Add(new Autodesk.Windows.RibbonTab { Id = "Analyze", Title = "Analyze" });
            return ribbon;
        }
    }
}
