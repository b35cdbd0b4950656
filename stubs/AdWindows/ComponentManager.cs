// Stands in for Autodesk.Windows.ComponentManager of the maker's ribbon library: the process-wide
// place where the host's ribbon, application menu, quick access toolbar and tooltip settings live.
using System;

namespace Autodesk.Windows
{
    public static partial class ComponentManager
    {
        public static ApplicationMenu ApplicationMenu { get; set; }

        public static IntPtr ApplicationWindow { get; set; }

        public static bool AreKeyTipsVisible { get; set; }

        public static ToolBarHost InfoCenterToolBarHost { get; set; }

        public static bool IsHorizontalTitleInVerticalOrientation { get; set; }

        public static QuickAccessToolBarSource QuickAccessToolBar { get; set; }

        // Kept as object, so this class loads where WPF is absent (Mono) until the ribbon is asked for.
        private static object ribbon;

        public static RibbonControl Ribbon
        {
            get { return (RibbonControl)ribbon; }
            set { ribbon = value; }
        }

        public static ToolTipSettings ToolTipSettings { get; } = new ToolTipSettings();

        public static event EventHandler ToolTipOpened;
    }
}
