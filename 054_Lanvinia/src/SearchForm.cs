/*
 * Shows a search dialog without blocking, using Show, so the constructor returns while the window
 * stays open. Callers then poll isOpen and GetSelectedMotionDescriptor, and RefreshMessageFromCpp
 * forwards to the hosted control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ManagedServices;

using Lanvinia.Properties;

namespace Lanvinia
{
    public class SearchForm : FormBase
    {
        public SearchForm(string ptoken, string etoken_key)
            : base(Resources.SearchDlg)
        {
            SearchDlg search_dialog = new SearchDlg(_dialog, ptoken, etoken_key);
            SizeWindow(_dialog, search_dialog, 611.0, 440.0);

            _dialog.Content = (Object)search_dialog;
            _dialog.Show();
        }

        public MotionWidget GetSelectedMotionDescriptor()
        {
            // The cast assumes Content is still the SearchDlg set in the constructor.
            if (_dialog != null && _dialog.Content != null)
                return ((SearchDlg)_dialog.Content).GetSelectedMotionDescriptor();
            else
                return null;
        }

        public bool isOpen()
        {
            if (_dialog == null)
                return false;
            return _dialog.IsVisible;
        }

        public void RefreshMessageFromCpp()
        {
            // as yields null when the content is not a SearchDlg, and the call is then skipped.
            SearchDlg search_dlg = _dialog.Content as SearchDlg;

            if(search_dlg != null)
            {
                search_dlg.RefreshMessageFromCpp();
            }
        }
    }
}
