/*
 * Fills a ribbon combo box with width and height pairs for the cable tray type chosen in a
 * ComboBoxType, and writes a picked pair onto the document's default cable tray type. As an
 * IObserver, Update re-reads SelectedCableTrayType from that box and rebuilds the list through
 * SetItems, which reads rows of a FamilySizeTable and then calls SetItemCurrent. SetItemCurrent
 * preselects the item that matches the default type's stored width and height, or else the first
 * item. SetTypeSizes writes the chosen values in a transaction, and user picks reach it through
 * the static CurrentChanged handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Observer;
using ZensaRix.VELTETEC.Revit.Tools;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;
using ComboBox = Autodesk.Revit.UI.ComboBox;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels.Items
{
	internal class ComboBoxSize : IObserver, IComboBox
	{
		#region Fields

		private readonly ComboBox _comboBox;
		private readonly ComboBoxType _comboBoxType;
		private const int CountItems = 100;

		/// <summary>
		/// Letters used as labels in each item text, B for width and H for height; they are looked
		/// up again when an item is parsed.
		/// </summary>
		private const char ParameterHeight = 'H', ParameterWidth = 'B';

		#endregion

		#region Constructors

		internal ComboBoxSize(ComboBox comboBox, ComboBoxType comboBoxType)
		{
			_comboBox = comboBox;
			_comboBox.AddEmptyComboBoxItems(CountItems);
			_comboBox.CurrentChanged += _comboBox_CurrentChanged;
			_comboBoxType = comboBoxType;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Static, so it acts on the active document and its default cable tray type rather than on
		/// anything stored in this instance.
		/// </summary>
		private static void _comboBox_CurrentChanged(object sender, ComboBoxCurrentChangedEventArgs e)
		{
			var doc = e.Application.ActiveUIDocument.Document;
			var itemNewText = e.NewValue.ItemText;

			SetTypeSizes(doc, itemNewText);
		}

		public void Update()
		{
			// With no type selected or no linked box, doc stays null and the list is left as it
			// was.
			var cableTrayType = _comboBoxType?.SelectedCableTrayType;
			var doc = cableTrayType?.Document;
			if (doc == null)
				return;
			SetItems(doc);
		}

		public void SetItems(Document doc)
		{
			try {
				var cableTrayType = _comboBoxType?.SelectedCableTrayType;
				// Model and type comments are lower-cased and become empty when missing, and a
				// blank model clears the list since the size table is found by these values.
				var model = cableTrayType?.get_Parameter(BuiltInParameter.ALL_MODEL_MODEL).AsString()?.ToLower() ?? string.Empty;
				var comments = cableTrayType?.get_Parameter(BuiltInParameter.ALL_MODEL_TYPE_COMMENTS).AsString()?.ToLower() ?? string.Empty;
				if (string.IsNullOrWhiteSpace(model)) {
					_comboBox.ClearComboBoxItems();
					return;
				}

				// GetTable looks up the family size table by model, comments and the name "size";
				// a missing or invalid table also clears the list.
				var tableSize = doc.GetTable(model, comments, "size");
				// A set, so rows that give the same width and height pair appear only once.
				var sizes = new HashSet<string>();

				if (tableSize == null || !tableSize.IsValidObject) {
					_comboBox.ClearComboBoxItems();
					return;
				}

				for (int i = 0; i < tableSize.NumberOfRows; i++)
					AddValueToSizes(sizes, tableSize, i);

				tableSize.GetColumnHeader(1);
				_comboBox.SetComboBoxItemTexts(sizes.ToList());
				SetItemCurrent(doc);
			}
			catch (Exception ex) {
				ex.Error();
			}
		}

		private static void AddValueToSizes(ISet<string> sizes, FamilySizeTable tableSize, int rowIndex)
		{
			try {
				// Column 1 is read as width and column 2 as height. A value that fails to parse
				// leaves 0, so a row of "100" and "60" yields "B=100\tH=60", and an unreadable
				// height yields "H=0".
				var parameterA = tableSize.AsValueString(rowIndex, 1);
				var parameterB = tableSize.AsValueString(rowIndex, 2);
				double.TryParse(parameterA, System.Globalization.NumberStyles.Any,
					System.Globalization.CultureInfo.InvariantCulture, out var sizeA);
				double.TryParse(parameterB, System.Globalization.NumberStyles.Any,
					System.Globalization.CultureInfo.InvariantCulture, out var sizeB);

				var size = $"{ParameterWidth}={sizeA}\t{ParameterHeight}={sizeB}";
				sizes.Add(size);
			}
			catch (Exception ex) {
				ex.Error();
			}
		}

		public void SetItemCurrent(Document doc)
		{
			try {
				// The preselection follows the document's default cable tray type, which
				// ComboBoxType sets when the user picks a type.
				var cableTrayTypeId = doc.GetDefaultElementTypeId(ElementTypeGroup.CableTrayType);
				var cableTrayTypeElement = doc.GetElement(cableTrayTypeId);

				var paraWidth = cableTrayTypeElement.get_Parameter(Guids.CableTrayTypeWidth);
				var paraHeight = cableTrayTypeElement.get_Parameter(Guids.CableTrayTypeHeight);

				var typeWidth = paraWidth != null && paraWidth.HasValue ? paraWidth.AsDouble() : 0;
				var typeHeight = paraHeight != null && paraHeight.HasValue ? paraHeight.AsDouble() : 0;

				// Both stored sizes must be positive to search for a match; otherwise the first
				// item is chosen.
				if (typeWidth > 0 && typeHeight > 0)
					FindAndSetTypeSizes(doc, typeWidth, typeHeight);
				else
					SetFirstTypeSizes(doc);
			}
			catch (Exception ex) {
				ex.Error();
			}
		}

		private void FindAndSetTypeSizes(Document doc, double width, double height)
		{
			foreach (var item in _comboBox.GetItems()) {
				var itemText = item.ItemText;
				// The item's first and last numbers are converted from millimetres to internal
				// units and compared with the stored values within 0.001. The first match becomes
				// current, and with no match the current item stays unchanged.
				var itemWidth = itemText.FirstDouble(',').Convert(ConvertMode.MillimetersToInternal);
				var itemHeight = itemText.LastDouble(',').Convert(ConvertMode.MillimetersToInternal);
				if (Math.Abs(itemWidth - width) > 0.001 || Math.Abs(itemHeight - height) > 0.001)
					continue;

				_comboBox.Current = item;
				SetTypeSizes(doc, item.ItemText);
				break;
			}
		}

		private void SetFirstTypeSizes(Document doc)
		{
			var items = _comboBox.GetItems();
			if (!items.Any())
				return;

			_comboBox.Current = items.First();
			SetTypeSizes(doc, items.First().ItemText);
		}

		private static void SetTypeSizes(Document doc, string itemSizeText)
		{
			try {
				var cableTrayTypeId = doc.GetDefaultElementTypeId(ElementTypeGroup.CableTrayType);
				var cableTrayTypeElement = doc.GetElement(cableTrayTypeId);
				var paraHeight = cableTrayTypeElement.get_Parameter(Guids.CableTrayTypeHeight);
				var paraWidth = cableTrayTypeElement.get_Parameter(Guids.CableTrayTypeWidth);

				// Without both size parameters on the default type there is nothing to write.
				if (paraHeight == null || paraWidth == null)
					return;
				var height = itemSizeText.GetParameterValue(ParameterHeight, ',');
				var width = itemSizeText.GetParameterValue(ParameterWidth, ',');
				var heightInternal = height.Convert(ConvertMode.MillimetersToInternal);
				var widthInternal = width.Convert(ConvertMode.MillimetersToInternal);

				// Skips a read-only document and one that already has an open transaction, where
				// starting another would fail.
				if (doc.IsModifiable || doc.IsReadOnly)
					return;
				using (var transaction = new Transaction(doc, TransactionNames.CableTrayType)) {
					transaction.Start();
					// Only positive converted values are written, so a side that parsed to 0 keeps
					// its old value.
					if (widthInternal > 0) {
						if (paraWidth != null) paraWidth.Set(widthInternal);
					}

					if (heightInternal > 0) {
						if (paraHeight != null) paraHeight.Set(heightInternal);
					}

					transaction.Commit();
				}
			}
			catch (Exception ex) {
				ex.Error();
			}
		}

		public void Clear()
		{
			_comboBox.ClearComboBoxItems();
		}

		#endregion
	}
}
