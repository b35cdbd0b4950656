// Stands in for the CAD host's push, toggle and pulldown buttons (Autodesk.Revit.UI): the halves of
// PushButton, PushButtonData, SplitButtonData and SplitButton that the shipped wrappers lean on. A
// button keeps the command class it runs; a pulldown keeps the buttons added to it.

namespace Autodesk.Revit.UI
{
    using System.Collections.Generic;
    using Autodesk.Revit.Utility;

    public partial class PushButtonData : ButtonData
    {
        internal PushButtonData(string name, string text)
            : base(name, text)
        {
        }

        public PushButtonData(string name, string text, string assemblyName, string className)
            : base(name, text)
        {
            AssemblyName = assemblyName;
            ClassName = className;
        }

        public string AssemblyName { get; set; }

        public string ClassName { get; set; }

        public string AvailabilityClassName { get; set; }

        /// <summary>Builds a push button, or a toggle button when isPushButton is false.</summary>
        internal static PushButton createButton(PushButtonData pushButtonData, bool isPushButton, string parentId)
        {
            if (null == pushButtonData)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIRibbonPushButton.cpp", 0, "Autodesk::Revit::UI::PushButtonData::createButton"), "pushButtonData");
            InputValidator.checkStringNotEmpty("pushButtonData.Name", pushButtonData.Name);
            InputValidator.checkStringNotEmpty("pushButtonData.Text", pushButtonData.Text);

            Autodesk.Windows.RibbonButton ribbonButton = isPushButton ? new Autodesk.Windows.RibbonButton() : new Autodesk.Windows.RibbonToggleButton();
            PushButton button = isPushButton ? new PushButton(ribbonButton, parentId) : new ToggleButton(ribbonButton, parentId);
            button.applyItemData(pushButtonData);
            button.ItemText = pushButtonData.Text;
            button.Image = pushButtonData.Image;
            button.LargeImage = pushButtonData.LargeImage;
            button.AssemblyName = pushButtonData.AssemblyName;
            button.ClassName = pushButtonData.ClassName;
            button.AvailabilityClassName = pushButtonData.AvailabilityClassName;
            return button;
        }
    }

    public partial class PushButton
    {
        internal PushButton(Autodesk.Windows.RibbonButton item, string parentId)
            : base(item, parentId)
        {
            m_ItemType = RibbonItemType.PushButton;
        }

        public string AssemblyName { get; internal set; }

        public string ClassName { get; internal set; }

        public string AvailabilityClassName { get; set; }
    }

    public partial class ToggleButton : PushButton
    {
        internal ToggleButton(Autodesk.Windows.RibbonButton item, string parentId)
            : base(item, parentId)
        {
            m_ItemType = RibbonItemType.ToggleButton;
        }
    }

    public partial class PulldownButtonData : ButtonData
    {
        public PulldownButtonData(string name, string text)
            : base(name, text)
        {
        }
    }

    public partial class SplitButtonData
    {
        public SplitButtonData(string name, string text)
            : base(name, text)
        {
        }
    }

    public partial class PulldownButton : RibbonButton
    {
        private List<PushButton> m_items = new List<PushButton>();

        internal PulldownButton(Autodesk.Windows.RibbonButton item, string parentId)
            : base(item, parentId)
        {
            m_ItemType = RibbonItemType.PulldownButton;
        }

        internal Autodesk.Windows.RibbonButton getPulldownButton()
        {
            return getRibbonItem() as Autodesk.Windows.RibbonButton;
        }

        public IList<PushButton> GetItems()
        {
            return new List<PushButton>(m_items);
        }

        public PushButton AddPushButton(PushButtonData buttonData)
        {
            PushButton button = PushButtonData.createButton(buttonData, true, Name);
            button.isInPulldown = true;
            button.ItemText = buttonData.Text;
            m_items.Add(button);
            Autodesk.Windows.RibbonListButton list = getPulldownButton() as Autodesk.Windows.RibbonListButton;
            list.Items.Add(button.getRibbonItem());
            // A list that follows its current item starts on the first button added to it.
            if (list.IsSynchronizedWithCurrentItem && list.Current == null)
                list.Current = button.getRibbonItem();
            return button;
        }

        public void AddSeparator()
        {
            (getPulldownButton() as Autodesk.Windows.RibbonListButton).Items.Add(new Autodesk.Windows.RibbonSeparator());
        }
    }

    public partial class SplitButton
    {
        public PushButton CurrentButton
        {
            get
            {
                Autodesk.Windows.RibbonItem current = (getPulldownButton() as Autodesk.Windows.RibbonListButton).Current;
                foreach (PushButton button in GetItems())
                    if (button.getRibbonItem() == current)
                        return button;
                return null;
            }
            set { (getPulldownButton() as Autodesk.Windows.RibbonListButton).Current = value.getRibbonItem(); }
        }

        public bool IsSynchronizedWithCurrentItem
        {
            get { return m_isSynchronizedWithCurrentItem; }
            set
            {
                m_isSynchronizedWithCurrentItem = value;
                (getPulldownButton() as Autodesk.Windows.RibbonListButton).IsSynchronizedWithCurrentItem = value;
            }
        }
    }
}
