/*
 * Shows the given CSV entries for review by binding the window to a ReviewCsvDataViewModel built
 * from them, then calls SetPositionAndSizes with 0.9 for both arguments.
 */
using System.Windows;
using ZensaRix.VELTETEC.UI.SDK;
using ZensaRix.VELTETEC.UI.UpdateLookupTables.Model;
using ZensaRix.VELTETEC.UI.UpdateLookupTables.ViewModels;

namespace ZensaRix.VELTETEC.UI.UpdateLookupTables.Views
{
    public partial class ReviewCsvDataWindow
    {
        public ReviewCsvDataWindow(Csv[] csv)
        {
            InitializeComponent();
            DataContext = new ReviewCsvDataViewModel(csv);
            this.SetPositionAndSizes(0.9, 0.9);
        }
    }
}
