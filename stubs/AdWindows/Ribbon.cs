// Stands in for the CAD host's ribbon control (Autodesk.Windows in AdWindows.dll): a ribbon holds
// tabs, a list button holds items and a current item, and every item keeps what is set on it.
using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Media;

namespace Autodesk.Windows
{
    public enum RibbonItemSize
    {
        Standard = 0,
        Large = 1,
    }

    public partial class RibbonItem
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string Text { get; set; }

        public string GroupName { get; set; }

        public string Description { get; set; }

        public object ToolTip { get; set; }

        public ImageSource ToolTipImage { get; set; }

        public ImageSource Image { get; set; }

        public ImageSource LargeImage { get; set; }

        public bool IsEnabled { get; set; } = true;

        public bool IsVisible { get; set; } = true;

        public System.Windows.Input.ICommand CommandHandler { get; set; }

        public bool ShowText { get; set; }

        public bool ShowImage { get; set; }

        public RibbonItemSize Size { get; set; }

        public double Width { get; set; }
    }

    public partial class RibbonSeparator : RibbonItem
    {
    }

    public partial class RibbonButton : RibbonItem
    {
        public Orientation Orientation { get; set; }
    }

    public partial class RibbonToggleButton : RibbonButton
    {
        public bool IsChecked { get; set; }
    }

    public partial class RibbonPropertyChangedEventArgs : EventArgs
    {
        public RibbonPropertyChangedEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; private set; }

        public object NewValue { get; private set; }
    }

    public partial class RibbonListButton : RibbonButton
    {
        private RibbonItem m_current;

        public RibbonListButton()
        {
            Items = new ObservableCollection<RibbonItem>();
        }

        public ObservableCollection<RibbonItem> Items { get; private set; }

        public bool IsSplit { get; set; }

        public bool IsSynchronizedWithCurrentItem { get; set; }

        public event EventHandler<RibbonPropertyChangedEventArgs> CurrentChanged;

        public RibbonItem Current
        {
            get { return m_current; }
            set
            {
                if (value == m_current)
                    return;
                RibbonItem old = m_current;
                m_current = value;
                CurrentChanged?.Invoke(this, new RibbonPropertyChangedEventArgs(old, value));
            }
        }
    }

    public partial class RibbonSplitButton : RibbonListButton
    {
    }

    public partial class RibbonCombo : RibbonListButton
    {
    }

    public partial class RibbonTextBox : RibbonItem
    {
        public object Value { get; set; }

        public string Prompt { get; set; }

        public bool ShowImageAsButton { get; set; }

        public bool SelectTextOnFocus { get; set; }
    }

    public partial class RibbonTab
    {
        public string Id { get; set; }

        public string Title { get; set; }
    }

    public partial class RibbonControl
    {
        public RibbonControl()
        {
            Tabs = new ObservableCollection<RibbonTab>();
        }

        public ObservableCollection<RibbonTab> Tabs { get; private set; }

        /// <summary>The tab with this id, or null.</summary>
        public RibbonTab FindTab(string id)
        {
            foreach (RibbonTab tab in Tabs)
                if (tab.Id == id)
                    return tab;
            return null;
        }
    }
}

namespace Autodesk.Internal.Windows
{
    public enum RibbonItemChildType
    {
        None = 0,
    }
}
