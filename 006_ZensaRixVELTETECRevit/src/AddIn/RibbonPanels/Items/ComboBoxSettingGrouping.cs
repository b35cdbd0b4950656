/*
 * Lets the user switch the grouping mode stored in VeltetecSettings from a two-item ribbon combo
 * box. SetItems gives the items their texts, SetItemCurrent shows the mode loaded from settings,
 * and a user pick is saved straight back through VeltetecSettings.Save. Unlike the other boxes it
 * is not a Subject and notifies no observers.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Observer;
using ZensaRix.VELTETEC.Revit.Logic.Settings;
using ZensaRix.VELTETEC.Revit.Properties;
using ComboBox = Autodesk.Revit.UI.ComboBox;
using Settings = ZensaRix.VELTETEC.Revit.Properties.Settings;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels.Items
{
	internal class ComboBoxSettingGrouping : IComboBox
	{
		#region Fields

		private readonly ComboBox _comboBox;
		/// <summary>
		/// Static flag shared by every instance; it stays false while the constructor adds the
		/// empty items and wires the handler, so changes raised in that window are not saved.
		/// </summary>
		private static bool _isReady;
		private const int CountItems = 2;

		#endregion

		#region Constructors

		internal ComboBoxSettingGrouping(ComboBox comboBox)
		{
			try {
				_isReady = false;
				_comboBox = comboBox;
				_comboBox.AddEmptyComboBoxItems(CountItems);
				_comboBox.CurrentChanged += _comboBox_CurrentChanged;
				_isReady = true;
			}
			catch (Exception ex) {
				ex.Error();
			}
		}

		#endregion

		#region Methods

		private static void _comboBox_CurrentChanged(object sender, ComboBoxCurrentChangedEventArgs e)
		{
			try {
				if (!_isReady)
					return;

				// The mode number is read with FirstInt from the item's Name, not its display
				// text, and is cast to GroupingMode.
				var groupongNumber = e.NewValue.Name.FirstInt();
				VeltetecSettings.Save(settings => settings.GroupingMode = (GroupingMode) groupongNumber);
			}
			catch (Exception ex) {
				ex.Error();
			}
		}

		#endregion

		#region Methods

		public void SetItems(Document doc)
		{
			try {
				var groupingModeItems = new List<string> {Settings.GroupingTrue, Settings.GroupingFalse};
				_comboBox.SetComboBoxItemTexts(groupingModeItems);
			}
			catch (Exception ex) {
				ex.Error();
			}
		}

		public void SetItemCurrent(Document doc)
		{
			try {
				var settings = VeltetecSettings.Load();
				// Index 0 means Groups and any other mode shows index 1, so this must match the
				// order of the list in SetItems.
				_comboBox.Current = settings.GroupingMode == GroupingMode.Groups
					? _comboBox.GetItems()[0]
					: _comboBox.GetItems()[1];
			}
			catch (Exception ex) {
				ex.Error();
			}
		}

		#endregion
	}
}
