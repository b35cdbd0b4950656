using Autodesk.Revit.DB;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels.Items
{
    public static class ComboBoxes
    {
        /// <summary>
        /// Свойства выпадающих списков в соответствии с состоянием документа
        /// </summary>
        /// <param name="doc"> Документ </param>
        public static void SetItemsCurrent(Document doc)
        {
			// Only the tray type list is rebuilt from the document. The other controls only
			// reselect their current entry or value from saved settings.
			CableTraySelect.ComboBoxType.SetItems(doc);
            CableTrayMountingSetting.ComboBoxSettingMoveToSupport.SetItemCurrent(doc);
            CableTrayMountingSetting.ComboBoxSettingGrouping.SetItemCurrent(doc);
            MountingSystem.TextBoxCeilingHeight.SetValueCurrent();
            MountingSystem.ComboBoxSettingUseDefaultCeilingHeight.SetItemCurrent(doc);
        }
    }
}
