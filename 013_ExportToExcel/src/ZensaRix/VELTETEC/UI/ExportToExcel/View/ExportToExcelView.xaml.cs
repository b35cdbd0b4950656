/*
 * Creates the export view for a Revit document and binds it to a SpecificationViewModel, whose
 * CloseAction closes the hosting window. Once loaded, it gives the matching columns of the
 * cable-tray, part and fastener sets a shared width so they line up. Errors during construction or
 * closing are logged instead of thrown. Mouse-wheel events are passed to a shared scrolling
 * helper.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Windows;
using ZensaRix.VELTETEC.UI.ExportToExcel.ViewModel;

namespace ZensaRix.VELTETEC.UI.ExportToExcel.View;

/// <summary>
///     Interaction logic for ExportToExcelView.xaml
/// </summary>
public partial class ExportToExcelView
{
    #region Constructors and Destructors

    public ExportToExcelView( Document doc )
    {
        try
        {
            InitializeComponent();
            // The view model can close the view only through this callback.
            DataContext = new SpecificationViewModel( doc ) { CloseAction = () => this.CloseParentWindow( true ) };

            // ActualWidth is only measured after layout, so column sizing waits for Loaded.
            Loaded += ( sender, args ) => { SetColumnsWidth(); };
        }
        catch( Exception e )
        {
            // The exception is swallowed, so the caller still gets a view, possibly without a
            // DataContext.
            Logger.Error(e);
        }
    }

    #endregion

    #region Methods

    private void SetColumnsWidth()
    {
        SetColumnWidth( NameCableTrays, NameParts, NameFasteners );
        SetColumnWidth( TypeCableTrays, TypeParts, TypeFasteners );
        SetColumnWidth( PartNrCableTrays, PartNrParts, PartNrFasteners );
        SetColumnWidth( ManufacturerCableTrays, ManufacturerParts, ManufacturerFasteners );
        SetColumnWidth( UnitCableTrays, UnitParts, UnitFasteners );
        SetColumnWidth( CountCableTrays, CountParts, CountFasteners );
        SetColumnWidth( WeightCableTrays, WeightParts, WeightFasteners );
        SetColumnWidth( PackingCableTrays, PackingParts, PackingFasteners );
    }

    private void SetColumnWidth( DataGridColumn columnCableTrays, DataGridColumn columnParts, DataGridColumn columnFasteners )
    {
        // For widths 120, 90 and 150, all three columns are set to a fixed 150.
        var maxWidth = Math.Max( Math.Max( columnCableTrays.ActualWidth, columnParts.ActualWidth ), columnFasteners.ActualWidth );
        columnCableTrays.Width = maxWidth;
        columnParts.Width = maxWidth;
        columnFasteners.Width = maxWidth;
    }


    private void Close()
    {
        try
        {
            var parent = this.Parent;

            // Walks up the logical parents and closes only the first Window found. If there is
            // none, nothing happens.
            while( parent != null )
            {
                if( parent is Window window )
                {
                    window.Close();
                    break;
                }

                // A parent that is not a FrameworkElement makes this cast throw, and the catch
                // below logs it.
                parent = ((FrameworkElement) parent).Parent;
            }
        }
        catch( Exception e )
        {
            Logger.Error( e );
        }
    }

    #endregion

    private void UIElement_OnPreviewMouseWheel( object sender, MouseWheelEventArgs e )
    {
        // Runs in the tunneling preview phase, before inner controls receive the wheel event.
        Scrolling.ScrollMouseWheel( sender, e );
    }
}
