// Stands in for the CAD host's ribbon panel and tabs (Autodesk.Revit.UI): a panel keeps the items
// added to it, in order, stacked items included.

namespace Autodesk.Revit.UI
{
    using System.Collections.Generic;

    public enum Tab
    {
        AddIns = 0,
        Analyze = 1,
    }

    public partial class RibbonPanel
    {
        private string m_tabId;
        private List<RibbonItem> m_items = new List<RibbonItem>();
        /// <summary>Index of the first item on the slide-out, or -1 while the panel has none.</summary>
        private int m_slideOutIndex = -1;

        internal RibbonPanel(string tabId, string name)
        {
            m_tabId = tabId;
            Name = name;
            Title = name;
            Enabled = true;
            Visible = true;
        }

        public string Name { get; private set; }

        public string Title { get; set; }

        public bool Enabled { get; set; }

        public bool Visible { get; set; }

        private string itemParentId
        {
            get { return m_tabId + "%" + Name; }
        }

        /// <summary>Builds an item whose name is taken neither on the panel nor in the stack pending with it.</summary>
        private RibbonItem createItem(RibbonItemData itemData, IEnumerable<RibbonItem> pending)
        {
            if (null == itemData)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIRibbonPanel.cpp", 0, "Autodesk::Revit::UI::RibbonPanel::AddItem"), "itemData");
            foreach (RibbonItem existing in System.Linq.Enumerable.Concat(m_items, pending))
                if (existing.Name == itemData.Name)
                    throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIRibbonPanel.cpp", 0, "Autodesk::Revit::UI::RibbonPanel::AddItem"), "An item with the name " + itemData.Name + " already exists in this panel.", "itemData");
            // SplitButtonData is a PulldownButtonData and ToggleButtonData a PushButtonData: test the
            // derived ones first.
            if (itemData is ToggleButtonData)
                return ToggleButtonData.createToggleButton((ToggleButtonData)itemData, itemParentId);
            if (itemData is PushButtonData)
                return PushButtonData.createButton((PushButtonData)itemData, true, itemParentId);
            if (itemData is SplitButtonData)
                return SplitButtonData.createSplitButton((SplitButtonData)itemData, itemParentId);
            if (itemData is PulldownButtonData)
                return PulldownButtonData.createPulldownButton((PulldownButtonData)itemData, itemParentId);
            if (itemData is ComboBoxData)
                return ComboBox.createComboBox((ComboBoxData)itemData, itemParentId);
            if (itemData is TextBoxData)
                return TextBox.createTextBox((TextBoxData)itemData, itemParentId);
            throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIRibbonPanel.cpp", 0, "Autodesk::Revit::UI::RibbonPanel::AddItem"), "This kind of item cannot be added to a panel.", "itemData");
        }

        public RibbonItem AddItem(RibbonItemData itemData)
        {
            RibbonItem item = createItem(itemData, new RibbonItem[0]);
            m_items.Add(item);
            return item;
        }

        public IList<RibbonItem> AddStackedItems(RibbonItemData item1, RibbonItemData item2)
        {
            return addStacked(item1, item2);
        }

        public IList<RibbonItem> AddStackedItems(RibbonItemData item1, RibbonItemData item2, RibbonItemData item3)
        {
            return addStacked(item1, item2, item3);
        }

        private IList<RibbonItem> addStacked(params RibbonItemData[] data)
        {
            // Every item is built before any is added, so a bad one leaves the panel unchanged.
            List<RibbonItem> stack = new List<RibbonItem>();
            foreach (RibbonItemData d in data)
                stack.Add(createItem(d, stack));
            m_items.AddRange(stack);
            return stack;
        }

        public void AddSeparator()
        {
        }

        public void AddSlideOut()
        {
            if (m_slideOutIndex >= 0)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIRibbonPanel.cpp", 0, "Autodesk::Revit::UI::RibbonPanel::AddSlideOut"), "The panel already has a slide-out.");
            m_slideOutIndex = m_items.Count;
        }

        public IList<RibbonItem> GetItems()
        {
            return new List<RibbonItem>(m_items);
        }
    }
}
