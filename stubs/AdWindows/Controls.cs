// Stands in for the ribbon library's controls and settings that the 3D-content host sets up: the
// ribbon, its items, the application menu, the quick access toolbar and the tooltip settings.
using System;
using System.Collections.ObjectModel;

namespace Autodesk.Windows
{
    public enum DocumentGroupBy
    {
        ByDate
    }

    public enum DocumentListType
    {
    }

    public partial class RibbonControl : System.Windows.Controls.Control
    {
    }

    public partial class ApplicationMenu
    {
        public RibbonItem OpenDocumentsButton { get; } = new RibbonItem();

        public RibbonItem RecentDocumentsButton { get; } = new RibbonItem();

        public DocumentListType DocumentListType { get; set; }

        public bool IsDocumentGroupByButtonVisible { get; set; } = true;

        public DocumentGroupBy DocumentGroupBy { get; set; }

        public bool IsOpen { get; set; }
    }

    /// <summary>
    /// The window that hosts the info center toolbar.
    /// </summary>
    public partial class ToolBarHost
    {
        public IntPtr Handle { get; set; }
    }

    public partial class QuickAccessToolBarSource : ToolBars.ToolBarSource
    {
        public bool IsMenuBarVisible { get; set; }
    }

    public partial class ToolTipSettings
    {
        public bool IsHelpEnabled { get; set; }

        public int ProgressiveDisplayDelay { get; set; }

        public int InitialShowDelay { get; set; }

        public bool IsVideoToolClipAutoPlayEnabled { get; set; }
    }
}

namespace Autodesk.Windows.ToolBars
{
    public enum QuickAccessStandardCommands
    {
        New,
        Open,
        Save,
        Undo,
        Redo
    }

    public partial class ToolBarSource
    {
        public ObservableCollection<RibbonItem> Items { get; } = new ObservableCollection<RibbonItem>();
    }

    /// <summary>
    /// A toolbar button with a drop-down history (undo, redo).
    /// </summary>
    public partial class ToolBarHistoryButton : RibbonItem
    {
        public System.Collections.IEnumerable ItemsSource { get; set; }

        public bool EnableUsingCommandHandler { get; set; }

        public event EventHandler DropDownOpening;

        public event EventHandler DropDownClosed;
    }
}

namespace Autodesk.Internal.InfoCenter
{
    public partial class RequestExchangeButtonUrlEventArgs : EventArgs
    {
        public string FullUrl { get; set; }
    }
}
