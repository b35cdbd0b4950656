// Stands in for the 3D-content host's ribbon control, which tells whether its main tooltip is open.
namespace WPFCustomControls
{
    public class MaxRibbonControl : Autodesk.Windows.RibbonControl
    {
        public bool IsMainToolTipOpen { get; set; }
    }
}
