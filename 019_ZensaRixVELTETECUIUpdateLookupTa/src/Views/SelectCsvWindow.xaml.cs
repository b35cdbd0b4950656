/*
 * Hosts the CSV selection dialog. It passes the family name, the entries and the current selection
 * into a SelectCsvViewModel and wires that model's actions back to the caller's callbacks.
 */
using ZensaRix.VELTETEC.UI.SDK;
using ZensaRix.VELTETEC.UI.UpdateLookupTables.Model;
using ZensaRix.VELTETEC.UI.UpdateLookupTables.ViewModels;
using System;

namespace ZensaRix.VELTETEC.UI.UpdateLookupTables.Views
{
    public partial class SelectCsvWindow
    {
        public SelectCsvWindow(
            string familyName,
            Csv[] csv,
            Csv selectedCsv,
            Action<Csv> selectCsv,
            Action resetCsv)
        {
            InitializeComponent();

            // OK and Reset first call the caller's callback, if one was given, and then close the
            // window. Cancel only closes, so neither callback runs.
            var viewModel = new SelectCsvViewModel(familyName, csv, selectedCsv)
            {
                OkAction = x =>
                {
                    selectCsv?.Invoke(x);
                    Close();
                },
                ResetAction = () =>
                {
                    resetCsv?.Invoke();
                    Close();
                },
                CloseAction = Close
            };

            DataContext = viewModel;
            this.SetPositionAndSizes(0.9, 0.9);
        }
    }
}
