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

        public static RibbonControl Ribbon { get; set; }

        public static ToolTipSettings ToolTipSettings { get; } = new ToolTipSettings();

        public static event EventHandler ToolTipOpened;
    }
}
