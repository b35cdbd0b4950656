using Autodesk.Revit.DB;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels.Items
{
    /// <summary>
    /// A ribbon list that fills its items and picks its current item from the document.
    /// </summary>
    internal interface IComboBox
    {
        void SetItems(Document doc);

        void SetItemCurrent(Document doc);
    }
}
