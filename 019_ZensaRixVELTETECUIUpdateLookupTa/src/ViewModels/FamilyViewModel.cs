/*
 * Wraps one FamilyProxy for binding. The constructor copies the proxy's name, CSV key and updated
 * flag into change-notifying properties. After that, the outer view model keeps them in step by
 * setting CsvKey, ProductName and IsUpdated itself. Parameters stays null until UpdateParameters
 * copies the proxy's list. Each setter returns early on an equal value, so a no-op assignment
 * raises no notification; strings compare ordinally, so a change in case alone still notifies.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZensaRix.VELTETEC.UI.SDK;
using ZensaRix.VELTETEC.UI.UpdateLookupTables.Model;

namespace ZensaRix.VELTETEC.UI.UpdateLookupTables.ViewModels
{
	public class FamilyViewModel : ViewModel
	{
		FamilyProxy _familyProxy;

		public FamilyProxy FamilyProxy
		{
			get => _familyProxy;
			set {
				if (Equals(_familyProxy, value))
					return;

				_familyProxy = value;
				OnPropertyChanged(nameof(FamilyProxy));
			}
		}


		DataTable _selectedLookupTable;

		public DataTable SelectedLookupTable
		{
			get => _selectedLookupTable;
			set {
				if (Equals(_selectedLookupTable, value))
					return;

				_selectedLookupTable = value;
				OnPropertyChanged(nameof(SelectedLookupTable));
			}
		}


		List<ParameterProxy> _parameters;

		public List<ParameterProxy> Parameters
		{
			get => _parameters;
			set {
				if (Equals(_parameters, value))
					return;

				_parameters = value;
				OnPropertyChanged(nameof(Parameters));
			}
		}

		string _name;

		public string Name
		{
			get => _name;
			set
			{
				if (string.Equals(_name, value, StringComparison.Ordinal))
					return;

				_name = value;
				OnPropertyChanged(nameof(Name));
			}
		}


		string _csvKey;

		public string CsvKey
		{
			get => _csvKey;
			set
			{
				if (string.Equals(_csvKey, value, StringComparison.Ordinal))
					return;

				_csvKey = value;
				OnPropertyChanged(nameof(CsvKey));
			}
		}

		/// <summary>
		/// Not set by the constructor: the outer view model fills it from the proxy's Model only
		/// for families matched to a CSV row, so it may stay null.
		/// </summary>
		string _productName;

		public string ProductName
		{
			get => _productName;
			set
			{
				if (string.Equals(_productName, value, StringComparison.Ordinal))
					return;

				_productName = value;
				OnPropertyChanged(nameof(ProductName));
			}
		}


		bool _isUpdated;

		public bool IsUpdated
		{
			get => _isUpdated;
			set
			{
				if (_isUpdated == value)
					return;

				_isUpdated = value;
				OnPropertyChanged(nameof(IsUpdated));
			}
		}

		public FamilyViewModel(FamilyProxy familyProxy)
		{
			FamilyProxy = familyProxy;
			Name = FamilyProxy.Name;
			// A null proxy key becomes an empty string here; SelectCsv's clear path keeps the same
			// split, with empty on the view model and null on the proxy.
			CsvKey = FamilyProxy.CsvKey ?? string.Empty;
			IsUpdated = FamilyProxy.IsUpdated;
		}

		/// <summary>
		/// Assigns the proxy's list reference; if the proxy returns the same list object as before,
		/// Equals short-circuits and no change is raised even when its contents differ.
		/// </summary>
		public void UpdateParameters() => Parameters = FamilyProxy.Parameters;
	}
}
