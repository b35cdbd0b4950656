// Stands in for the InfoCenter of the maker's ribbon library (AdWindows): the toolbar at the top of the
// host's window with the web-services sign-in button (its drop-down menu) and the palette manager
// that shows notice balloons (nothing is drawn here), as the cloud-rendering add-in (080) uses them.
using System;
using Autodesk.Internal.InfoCenter;
using Autodesk.Private.InfoCenter;

namespace Autodesk.Windows
{
    public partial class RibbonMenuItem : RibbonListButton
    {
    }

    public static partial class ComponentManager
    {
        /// <summary>The host's InfoCenter toolbar; the host window always has one.</summary>
        public static InfoToolbar InfoCenterToolBar { get; set; } = new InfoToolbar();

        public static PaletteMgr InfoCenterPaletteManager { get; set; } = new PaletteMgr();
    }
}

namespace Autodesk.Internal.InfoCenter
{
    public enum WebServicesAnimationType
    {
        Rendering,
    }

    public partial class InfoToolbar
    {
        public WebServicesLoginButton WebServicesLoginButton { get; } = new WebServicesLoginButton();
    }

    /// <summary>The sign-in button: a menu whose items are put in when its drop-down opens.</summary>
    public partial class WebServicesLoginButton : Autodesk.Windows.RibbonMenuItem
    {
        public event EventHandler<EventArgs> DropDownOpened;

        public void StartAnimation(WebServicesAnimationType type)
        {
        }

        public void StopAnimation(WebServicesAnimationType type)
        {
        }
    }

    /// <summary>Shows notice balloons; there is no window here to show them in.</summary>
    public partial class PaletteMgr
    {
        public void ShowBalloon(string id, string category, string title, string message, string action, BalloonFunctionClickedEventHandler handler)
        {
        }
    }
}

namespace Autodesk.Private.InfoCenter
{
    public delegate void BalloonFunctionClickedEventHandler(object sender, BalloonFunctionClickedEventArgs e);

    public partial class BalloonFunctionClickedEventArgs : EventArgs
    {
    }
}
