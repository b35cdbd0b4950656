/*
 * Ties a two-item ribbon combo box to the CeilingHeightMode setting. The constructor creates empty
 * items and hooks the change handler. SetItems gives the items their texts, and SetItemCurrent
 * selects one from the saved mode. A user selection writes the mode back through
 * VeltetecSettings.Save.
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
    internal class ComboBoxSettingUseDefaultCeilingHeight : IComboBox
    {
        #region Private
        private readonly ComboBox _comboBox;
        private const int CountItems = 2;
        /// <summary>
        /// This static flag is shared across instances. It suppresses the save handler until
        /// construction has finished.
        /// </summary>
        private static bool _isReady;
        #endregion

        #region Constructors
        internal ComboBoxSettingUseDefaultCeilingHeight(ComboBox comboBox)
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
                // The parsed index is cast straight to CeilingHeightMode. An item whose name gives
                // 1 therefore saves (CeilingHeightMode)1, so item positions must line up with the
                // enum's numeric values.
                var ind = e.NewValue.Name.FirstInt();
                VeltetecSettings.Save(settings => settings.CeilingHeightMode = (CeilingHeightMode)ind);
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
                // The first text belongs to index 0, which SetItemCurrent treats as
                // CeilingHeightMode.Default. The second text covers the project-based mode.
                var items = new List<string> { Settings.UseCeilingHeightDefault, Settings.UseCeilingHeightFromProject };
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
                // Any mode other than Default selects the second item.
                _comboBox.Current = VeltetecSettings.Load().CeilingHeightMode == CeilingHeightMode.Default 
                    ? _comboBox.GetItems()[0] 
                    : _comboBox.GetItems()[1];
            }
            catch (Exception ex)
            {
                // Errors are logged and then rethrown, so the caller decides how a failed
                // selection is handled.
                Logger.Error(ex);
                throw;
            }
        }
        #endregion
    }
}
