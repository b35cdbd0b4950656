/*
 * Wraps a Revit ribbon combo box that lists seven fitting kinds by display name and, as an
 * observer Subject, calls Notify when the user picks one. SetItems fills the box from the Fittings
 * resource names, and the event handler turns the picked text back into a BuiltInFitting held in
 * SelectedFitting for observers to read.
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
using FittingNames = ZensaRix.VELTETEC.Revit.Properties.Fittings;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels.Items
{
	internal class ComboBoxFitting : Subject, IComboBox
	{
		#region Fields

		private readonly ComboBox _comboBox;
		/// <summary>
		/// Number of empty placeholder items created in the constructor before SetItems gives them
		/// texts.
		/// </summary>
		private const int CountItems = 10;

		internal BuiltInFitting SelectedFitting;

		/// <summary>
		/// Maps each fitting to its display text; the handler searches it by value, so two equal
		/// texts would resolve to the first entry.
		/// </summary>
		private static readonly Dictionary<BuiltInFitting, string> Fittings = new Dictionary<BuiltInFitting, string>
		{
			{BuiltInFitting.Elbow, FittingNames.Elbow},
			{BuiltInFitting.ElbowVerticalInner, FittingNames.ElbowVerticalInner},
			{BuiltInFitting.ElbowVerticalOuter, FittingNames.ElbowVerticalOuter},
			{BuiltInFitting.Tee, FittingNames.Tee},
			{BuiltInFitting.Cross, FittingNames.Cross},
			{BuiltInFitting.Transition, FittingNames.Transition},
			{BuiltInFitting.Union, FittingNames.Union}
		};

		#endregion

		#region Constructors

		internal ComboBoxFitting(ComboBox comboBox)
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
				var fittingName = e.NewValue.ItemText;
				// FirstOrDefault over the pairs returns a default pair when no text matches, so
				// SelectedFitting then becomes the enum's default value.
				SelectedFitting = Fittings.FirstOrDefault(n => n.Value == fittingName).Key;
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
				_comboBox.SetComboBoxItemTexts(Fittings.Values.ToList());
			}
			catch (Exception ex) {
				ex.Error();
			}
		}

		public void SetItemCurrent(Document doc)
		{
		}

		#endregion
	}
}
