// Stands in for the CAD host's ribbon item wrappers (Autodesk.Revit.UI): the halves of RibbonItem,
// RibbonItemData and the button classes that the shipped wrappers lean on. An item keeps its text,
// images and tooltip on the ribbon control item it wraps.

namespace Autodesk.Revit.UI
{
    using System.Collections.Generic;
    using System.Windows.Media;

    public enum RibbonItemType
    {
        PushButton = 0,
        PulldownButton = 1,
        SplitButton = 2,
        ToggleButton = 3,
        RadioButtonGroup = 4,
        ComboBoxMember = 5,
        ComboBox = 6,
        TextBox = 7,
    }

    public enum ContextualHelpType
    {
        None = 0,
        Url = 1,
        ContextId = 2,
        ChmFile = 3,
        HelpFile = 4,
    }

    public partial class ContextualHelp
    {
        public ContextualHelp(ContextualHelpType helpType, string helpPath)
        {
            HelpType = helpType;
            HelpPath = helpPath;
        }

        public ContextualHelpType HelpType { get; set; }

        public string HelpPath { get; set; }
    }

    public abstract partial class RibbonItemData
    {
        private string m_name;
        private ContextualHelp m_help;

        protected RibbonItemData(string name)
        {
            m_name = name;
        }

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public string ToolTip { get; set; }

        public ImageSource ToolTipImage { get; set; }

        public string LongDescription { get; set; }

        public void SetContextualHelp(ContextualHelp contextualHelp)
        {
            m_help = contextualHelp;
        }

        internal ContextualHelp GetContextualHelp()
        {
            return m_help;
        }
    }

    public partial class ButtonData
    {
        public string Text
        {
            get { return m_text; }
            set { m_text = value; }
        }

        public ImageSource Image
        {
            get { return m_image; }
            set { m_image = value; }
        }

        public ImageSource LargeImage
        {
            get { return m_largeImage; }
            set { m_largeImage = value; }
        }
    }

    public partial class RibbonItem
    {
        private Autodesk.Windows.RibbonItem m_item;
        private string m_parentId;
        private string m_name;
        private ContextualHelp m_help;
        internal RibbonItemType m_ItemType;

        internal RibbonItem(Autodesk.Windows.RibbonItem item, string parentId)
        {
            m_item = item;
            m_parentId = parentId;
        }

        internal Autodesk.Windows.RibbonItem getRibbonItem()
        {
            return m_item;
        }

        public string Name
        {
            get { return m_name; }
            internal set
            {
                m_name = value;
                m_item.Id = m_parentId + "%" + value;
            }
        }

        public RibbonItemType ItemType
        {
            get { return m_ItemType; }
        }

        public string ItemText
        {
            get { return m_item.Text; }
            set { setItemText(value); }
        }

        protected virtual void setItemText(string text)
        {
            m_item.Text = text;
        }

        public bool Enabled
        {
            get { return m_item.IsEnabled; }
            set { m_item.IsEnabled = value; }
        }

        public bool Visible
        {
            get { return m_item.IsVisible; }
            set { m_item.IsVisible = value; }
        }

        public string ToolTip
        {
            get { return m_item.ToolTip as string; }
            set { m_item.ToolTip = value; }
        }

        public ImageSource ToolTipImage
        {
            get { return m_item.ToolTipImage; }
            set { m_item.ToolTipImage = value; }
        }

        public string LongDescription
        {
            get { return m_item.Description; }
            set { m_item.Description = value; }
        }

        public void SetContextualHelp(ContextualHelp contextualHelp)
        {
            m_help = contextualHelp;
        }

        /// <summary>Copies what every item data carries onto the item built from it.</summary>
        internal void applyItemData(RibbonItemData data)
        {
            Name = data.Name;
            if (data.ToolTip != null)
                ToolTip = data.ToolTip;
            if (data.ToolTipImage != null)
                ToolTipImage = data.ToolTipImage;
            if (data.LongDescription != null)
                LongDescription = data.LongDescription;
            if (data.GetContextualHelp() != null)
                SetContextualHelp(data.GetContextualHelp());
        }
    }

    public partial class RibbonButton
    {
        public ImageSource Image
        {
            get { return getRibbonItem().Image; }
            set { getRibbonItem().Image = value; }
        }

        public ImageSource LargeImage
        {
            get { return getRibbonItem().LargeImage; }
            set { getRibbonItem().LargeImage = value; }
        }
    }
}
