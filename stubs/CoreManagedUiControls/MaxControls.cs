// Stands in for the 3D-content host's viewport controls: the grip shown in a viewport's header and
// the placeholder window of an extended viewport tab.
using System.Windows;

namespace CoreManagedUiControls.MaxControls
{
    public class StdViewWindowGrip : FrameworkElement
    {
        public bool IsActive { get; set; }
    }
}

namespace CoreManagedUiControls.MaxControls.ViewportTabs
{
    public class ViewExSingletonPlaceholderWnd : FrameworkElement
    {
    }
}
