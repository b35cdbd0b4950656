/*
 * Follows the same pattern as the fitting box, for mounting kinds. SetItems fills the five display
 * names, a user pick sets SelectedMounting from the matched text and calls Notify, and SelectItem
 * lets code choose a mounting and show it. SetItemCurrent and SelectItem go from enum to text,
 * while the event handler goes from text to enum, both through the Mountings dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Observer;
using ZensaRix.VELTETEC.Revit.Properties;
using ComboBox = Autodesk.Revit.UI.ComboBox;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels.Items
{
	internal class ComboBoxMounting : Subject, IComboBox
	{
		#region Fields

		private readonly ComboBox _comboBox;
		private const int CountItems = 5;

		internal BuiltInMounting SelectedMounting;

		private static readonly Dictionary<BuiltInMounting, string> Mountings = new Dictionary<BuiltInMounting, string>
		{
			{BuiltInMounting.Accessories, Mounting.Accessories},
			{BuiltInMounting.ToCeiling, Mounting.ToCeiling},
			{BuiltInMounting.ToFloor, Mounting.ToFloor},
			{BuiltInMounting.ToWall, Mounting.ToWall},
			{BuiltInMounting.ToWallVert, Mounting.ToWallVert}
		};

		#endregion

		#region Constructors

		internal ComboBoxMounting(ComboBox comboBox)
		{
			try {
				_comboBox = comboBox;
				_comboBox.AddEmptyComboBoxItems(CountItems);
				_comboBox.CurrentChanged += _comboBox_CurrentChanged;
			}
			catch (Exception ex) {
				ex.Error();
			}
		}

		private void _comboBox_CurrentChanged(object sender, ComboBoxCurrentChangedEventArgs e)
		{
			try {
				var mountingName = e.NewValue.ItemText;
				// An unmatched text gives the default pair, so SelectedMounting falls back to the
				// enum's default value.
				SelectedMounting = Mountings.FirstOrDefault(n => n.Value == mountingName).Key;
				Notify();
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
				_comboBox.SetComboBoxItemTexts(Mountings.Values.ToList());
			}
			catch (Exception ex) {
				ex.Error();
			}
		}

		public void SetItemCurrent(Document doc)
		{
			try {
				// TryGetValue covers a value that has no entry in the dictionary; the shown item
				// is then left as it is.
				if (Mountings.TryGetValue(SelectedMounting, out var mountingName))
					_comboBox.SetCurrentItemByText(mountingName);
			}
			catch (Exception ex) {
				ex.Error();
			}
		}

		public void SelectItem(BuiltInMounting builtInMounting)
		{
			try {
				SelectedMounting = builtInMounting;
				// SetItemCurrent does not use its document argument, so null is passed.
				SetItemCurrent(null);
			}
			catch (Exception ex) {
				ex.Error();
			}
		}

		#endregion
	}
}
