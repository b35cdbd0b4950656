// Stands in for the InfoCenter of the maker's ribbon library (AdWindows): the toolbar at the top of the
// host's window with the web-services sign-in button (its drop-down menu and its animations) and the
// palette manager that shows notice balloons, as the cloud-rendering add-in (080) uses them.
using System;
using System.Collections.Generic;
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
        private readonly HashSet<WebServicesAnimationType> m_animations = new HashSet<WebServicesAnimationType>();

        public event EventHandler<EventArgs> DropDownOpened;

        public void StartAnimation(WebServicesAnimationType type)
        {
            m_animations.Add(type);
        }

        public void StopAnimation(WebServicesAnimationType type)
        {
            m_animations.Remove(type);
        }
    }

    /// <summary>Shows notice balloons; each is kept with its click handler until the next one of the same id.</summary>
    public partial class PaletteMgr
    {
        private readonly Dictionary<string, BalloonFunctionClickedEventHandler> m_balloons = new Dictionary<string, BalloonFunctionClickedEventHandler>();

        public void ShowBalloon(string id, string category, string title, string message, string action, BalloonFunctionClickedEventHandler handler)
        {
            m_balloons[id] = handler;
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
