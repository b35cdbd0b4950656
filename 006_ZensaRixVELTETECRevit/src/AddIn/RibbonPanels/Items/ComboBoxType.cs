/*
 * Lists the document's cable tray types from the VELTETEC manufacturer in a ribbon combo box and
 * keeps the chosen one in SelectedCableTrayType. SetItems collects and filters the types, fills
 * the box and calls SetItemCurrent to show the document's default type. A user pick sets
 * SelectedCableTrayType, makes that type the document default through doc.Transaction, and calls
 * Notify so observers such as the size box can read it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Comparers;
using ZensaRix.VELTETEC.Logic.SDK.Observer;
using ZensaRix.VELTETEC.Resources.Common;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Documents;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using ComboBox = Autodesk.Revit.UI.ComboBox;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels.Items
{
	internal class ComboBoxType : Subject, IComboBox
	{
		#region Properties

		internal CableTrayType SelectedCableTrayType { get; private set; }

		#endregion

		#region Fields

		/// <summary>
		/// Static cache shared by all instances, replaced on each SetItems and searched by name
		/// when a selection changes.
		/// </summary>
		private static List<CableTrayType> _cableTrayTypes;
		private readonly ComboBox _comboBox;
		private const int CountItems = 150;

		#endregion

		#region Constructors

		internal ComboBoxType(ComboBox comboBox)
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
				var doc = e.Application.ActiveUIDocument.Document;
				var itemNewText = e.NewValue.ItemText;

				SetSelectedCableTrayType(itemNewText);
				// The default must change before Notify, because the size box preselects and
				// writes sizes on the document's default type.
				SetDefaultElementTypeId(doc);
				Notify();
			}
			catch (Exception ex) {
				ex.Error();
			}
		}

		private void SetSelectedCableTrayType(string typeName)
		{
			try {
				// A name that is not in the cached list, or no list yet, sets
				// SelectedCableTrayType to null.
				var type = _cableTrayTypes?.FirstOrDefault(n => n.Name == typeName);
				SelectedCableTrayType = type;
			}
			catch (Exception ex) {
				ex.Error();
			}
		}

		private void SetDefaultElementTypeId(Document doc)
		{
			try {
				if (SelectedCableTrayType != null)
					doc.Transaction(() => doc.SetDefaultElementTypeId(ElementTypeGroup.CableTrayType, SelectedCableTrayType.Id));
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
				_cableTrayTypes = GetVeltetecTypes(doc);

				// Keeps only types whose Model value is a key of ToolTipCodeCableTray.Dictionary
				// and maps each name to its tooltip, sorted with AComparer. Two kept types with
				// the same name make ToDictionary throw.
				var items = _cableTrayTypes.Select(n => new
						{
							n.Name,
							pModel = n.get_Parameter(BuiltInParameter.ALL_MODEL_MODEL) ?? null
						})
					.Where(n => n.pModel != null && n.pModel.HasValue && ToolTipCodeCableTray.Dictionary.ContainsKey(n.pModel.AsString()))
					.OrderBy(n => n.Name, new AComparer())
					.ToDictionary(n => n.Name, n => ToolTipCodeCableTray.Dictionary[n.pModel.AsString()]);

				_comboBox.SetComboBoxItemTexts(items);

				// When no types are left, the dependent size, fitting and mounting boxes are
				// emptied as well.
				if (!items.Any()) {
					CableTraySelect.ComboBoxSize.Clear();
					CableTraySelect.ComboBoxFittingFamily.Clear();
					CableTrayMountingSetting.ComboBoxMountingFamily.Clear();
					CableTrayMountingSetting.ComboBoxMountingSymbol.Clear();
				}

				SetItemCurrent(doc);
			}
			catch (Exception ex) {
				ex.Error();
			}
		}

		private static List<CableTrayType> GetVeltetecTypes(Document doc)
		{
			try {
				// The manufacturer is compared case-insensitively with "veltetec"; any exception
				// returns an empty list.
				return new FilteredElementCollector(doc)
					.OfClass(typeof(CableTrayType))
					.Where(n => n.get_Parameter(BuiltInParameter.ALL_MODEL_MANUFACTURER).HasValue &&
					            n.get_Parameter(BuiltInParameter.ALL_MODEL_MANUFACTURER).AsString().ToLower() == "veltetec")
					.OfType<CableTrayType>()
					.ToList();
			}
			catch (Exception ex) {
				ex.Error();
				return new List<CableTrayType>();
			}
		}

		public void SetItemCurrent(Document doc)
		{
			try {
				var cableTrayTypeId = doc.GetDefaultElementTypeId(ElementTypeGroup.CableTrayType);
				if (cableTrayTypeId == null)
					return;

				var cableTrayTypeElement = doc.GetElement(cableTrayTypeId);
				if (cableTrayTypeElement == null)
					return;

				var typeName = cableTrayTypeElement.Name;
				_comboBox.SetCurrentItemByText(typeName);
				SetSelectedCableTrayType(typeName);
				Notify();
			}
			catch (Exception ex) {
				ex.Error();
			}
		}

		internal List<string> GetCodesMaterials()
		{
			try {
				// Splits on spaces, commas and semicolons and drops blanks, so "A1, B2;C3" gives
				// A1, B2 and C3. No selected type or no parameter returns null, and a parameter
				// without text ends in the catch with an empty list.
				var types = SelectedCableTrayType?.get_Parameter(Guids.CodeMaterial)?.AsString()
					.Split(new[] {' ', ',', ';'}).Where(n => !string.IsNullOrWhiteSpace(n)).ToList();
				return types;
			}
			catch (Exception ex) {
				ex.Error();
				return new List<string>();
			}
		}

		#endregion
	}
}
