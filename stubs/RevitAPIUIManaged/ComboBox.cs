// Stands in for the CAD host's ribbon combo box and text box (Autodesk.Revit.UI): a combo box keeps
// its members and current member and tells its subscribers when the current member changes; a text
// box keeps its value and raises EnterPressed when the ribbon runs its command.

namespace Autodesk.Revit.UI
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Media;
    using Autodesk.Revit.UI.Events;
    using Autodesk.Revit.Utility;

    public partial class ComboBoxData : RibbonItemData
    {
        public ComboBoxData(string name)
            : base(name)
        {
        }

        public ImageSource Image { get; set; }
    }

    public partial class ComboBoxMemberData : ButtonData
    {
        public ComboBoxMemberData(string name, string text)
            : base(name, text)
        {
        }

        public string GroupName { get; set; }
    }

    public partial class ComboBoxMember
    {
        public string GroupName
        {
            get { return getRibbonItem().GroupName; }
        }

        public ImageSource Image
        {
            get { return getRibbonItem().Image; }
            set { getRibbonItem().Image = value; }
        }
    }

    public partial class ComboBox : RibbonItem
    {
        private List<ComboBoxMember> m_members = new List<ComboBoxMember>();
        private ComboBoxMember m_current;

        internal ComboBox(Autodesk.Windows.RibbonCombo item, string parentId)
            : base(item, parentId)
        {
            m_ItemType = RibbonItemType.ComboBox;
        }

        internal static ComboBox createComboBox(ComboBoxData comboBoxData, string parentId)
        {
            if (null == comboBoxData)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIRibbonComboBox.cpp", 0, "Autodesk::Revit::UI::ComboBoxData::createComboBox"), "comboBoxData");
            InputValidator.checkStringNotEmpty("comboBoxData.Name", comboBoxData.Name);
            ComboBox comboBox = new ComboBox(new Autodesk.Windows.RibbonCombo(), parentId);
            comboBox.applyItemData(comboBoxData);
            comboBox.Image = comboBoxData.Image;
            return comboBox;
        }

        public event EventHandler<ComboBoxCurrentChangedEventArgs> CurrentChanged;

        public ImageSource Image
        {
            get { return getRibbonItem().Image; }
            set { getRibbonItem().Image = value; }
        }

        public IList<ComboBoxMember> GetItems()
        {
            return new List<ComboBoxMember>(m_members);
        }

        public ComboBoxMember AddItem(ComboBoxMemberData memberData)
        {
            if (null == memberData)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIRibbonComboBox.cpp", 0, "Autodesk::Revit::UI::ComboBox::AddItem"), "memberData");
            InputValidator.checkStringNotEmpty("memberData.Name", memberData.Name);
            ComboBoxMember member = new ComboBoxMember(new Autodesk.Windows.RibbonButton(), Name);
            member.applyItemData(memberData);
            member.ItemText = memberData.Text;
            member.Image = memberData.Image;
            member.setGroupName(memberData.GroupName);
            m_members.Add(member);
            // The first member added becomes the current one.
            if (m_current == null)
                m_current = member;
            return member;
        }

        public IList<ComboBoxMember> AddItems(IList<ComboBoxMemberData> memberDataList)
        {
            List<ComboBoxMember> added = new List<ComboBoxMember>();
            foreach (ComboBoxMemberData data in memberDataList)
                added.Add(AddItem(data));
            return added;
        }

        public ComboBoxMember Current
        {
            get { return m_current; }
            set
            {
                if (value == null || !m_members.Contains(value))
                    throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIRibbonComboBox.cpp", 0, "Autodesk::Revit::UI::ComboBox::Current::set"), "The member is not in this combo box.", "Current");
                if (value == m_current)
                    return;
                ComboBoxMember old = m_current;
                m_current = value;
                CurrentChanged?.Invoke(this, new ComboBoxCurrentChangedEventArgs(old, value));
            }
        }
    }

    public partial class TextBoxData : RibbonItemData
    {
        public TextBoxData(string name)
            : base(name)
        {
        }

        public ImageSource Image { get; set; }
    }

    public partial class TextBox : RibbonItem
    {
        private static readonly Dictionary<Autodesk.Windows.RibbonTextBox, TextBox> s_wrappers = new Dictionary<Autodesk.Windows.RibbonTextBox, TextBox>();

        internal TextBox(Autodesk.Windows.RibbonTextBox item, string parentId)
            : base(item, parentId)
        {
            m_ItemType = RibbonItemType.TextBox;
            item.CommandHandler = new TextBoxCommandHandler();
            s_wrappers[item] = this;
        }

        internal static TextBox createTextBox(TextBoxData textBoxData, string parentId)
        {
            if (null == textBoxData)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIRibbonTextBox.cpp", 0, "Autodesk::Revit::UI::TextBoxData::createTextBox"), "textBoxData");
            InputValidator.checkStringNotEmpty("textBoxData.Name", textBoxData.Name);
            TextBox textBox = new TextBox(new Autodesk.Windows.RibbonTextBox(), parentId);
            textBox.applyItemData(textBoxData);
            textBox.Image = textBoxData.Image;
            return textBox;
        }

        internal static TextBox getAPIWrapperOfRibbonTextBox(Autodesk.Windows.RibbonTextBox textBox)
        {
            TextBox wrapper;
            return s_wrappers.TryGetValue(textBox, out wrapper) ? wrapper : null;
        }

        public event EventHandler<TextBoxEnterPressedEventArgs> EnterPressed;

        internal void raiseEnterPressedEvent()
        {
            EnterPressed?.Invoke(this, new TextBoxEnterPressedEventArgs());
        }

        private Autodesk.Windows.RibbonTextBox ribbonTextBox
        {
            get { return getRibbonItem() as Autodesk.Windows.RibbonTextBox; }
        }

        public object Value
        {
            get { return ribbonTextBox.Value; }
            set { ribbonTextBox.Value = value; }
        }

        public string PromptText
        {
            get { return ribbonTextBox.Prompt; }
            set { ribbonTextBox.Prompt = value; }
        }

        public double Width
        {
            get { return ribbonTextBox.Width; }
            set { ribbonTextBox.Width = value; }
        }

        public bool ShowImageAsButton
        {
            get { return ribbonTextBox.ShowImageAsButton; }
            set { ribbonTextBox.ShowImageAsButton = value; }
        }

        public bool SelectTextOnFocus
        {
            get { return ribbonTextBox.SelectTextOnFocus; }
            set { ribbonTextBox.SelectTextOnFocus = value; }
        }

        public ImageSource Image
        {
            get { return getRibbonItem().Image; }
            set { getRibbonItem().Image = value; }
        }
    }
}

namespace Autodesk.Revit.UI.Events
{
    using System;

    public partial class ComboBoxCurrentChangedEventArgs : EventArgs
    {
        internal ComboBoxCurrentChangedEventArgs(ComboBoxMember oldValue, ComboBoxMember newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public ComboBoxMember OldValue { get; private set; }

        public ComboBoxMember NewValue { get; private set; }
    }

    public partial class TextBoxEnterPressedEventArgs : EventArgs
    {
    }
}
