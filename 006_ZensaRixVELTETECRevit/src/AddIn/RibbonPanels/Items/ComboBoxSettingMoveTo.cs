/*
 * Ties a two-item ribbon combo box to the IsMoveToBase setting. The constructor creates two empty
 * items and subscribes to selection changes. SetItems later fills in their texts, and
 * SetItemCurrent selects the item that matches the saved setting. When the user changes the
 * selection, the handler parses the item's index and saves the setting.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.Settings;
using System;
using System.Collections.Generic;
using Settings = ZensaRix.VELTETEC.Revit.Properties.Settings;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels.Items
{
    internal class ComboBoxSettingMoveTo : IComboBox
    {
        #region Private
        private readonly ComboBox _comboBox;
        private const int CountItems = 2;
        /// <summary>
        /// The flag is static, so every instance shares it. The handler ignores selection changes
        /// while it is false, which covers the time the constructor spends wiring the combo box.
        /// </summary>
        private static bool _isReady;
        #endregion

        #region Constructors
        internal ComboBoxSettingMoveTo(ComboBox comboBox)
        {
            try
            {
                _isReady = false;
                _comboBox = comboBox;
                _comboBox.AddEmptyComboBoxItems(CountItems);
                _comboBox.CurrentChanged += _comboBox_CurrentChanged;
                _isReady = true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }
        #endregion

        #region IComboBox impl
        private static void _comboBox_CurrentChanged(object sender, ComboBoxCurrentChangedEventArgs e)
        {
            try
            {
                if (!_isReady)
                    return;
                // The index is the first integer found in the selected item's Name. Index 0 saves
                // IsMoveToBase as true, and any other index saves it as false.
                var ind = e.NewValue.Name.FirstInt();
                VeltetecSettings.Save(settings => settings.IsMoveToBase = ind == 0);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }
        public void SetItems(Document doc)
        {
            try
            {
                // The order must match the index mapping: the MoveToTrue text sits on item 0 and
                // MoveToFalse on item 1.
                var items = new List<string> { Settings.MoveToTrue, Settings.MoveToFalse };
                _comboBox.SetComboBoxItemTexts(items);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw;
            }
        }
        public void SetItemCurrent(Document doc)
        {
            try
            {
                // Reading items [0] and [1] assumes the constructor has already created the two
                // items. After logging, the exception is rethrown to the caller.
                _comboBox.Current = VeltetecSettings.Load().IsMoveToBase 
                    ? _comboBox.GetItems()[0] 
                    : _comboBox.GetItems()[1];
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw;
            }
        }
        #endregion
    }
}
