using System;
using System.Windows;
using System.Windows.Interop;

namespace Telmelia.BIM.Shared.MVVM.Controller
{
    /// <summary>
    /// Creates a dialog window for a view model and shows it in front of the host's main window.
    /// </summary>
    public static class ViewFactory
    {
        public static ViewController<TView> Create<TView>(object viewModel)
            where TView : Window, new()
        {
            if (viewModel == null) throw new ArgumentNullException(nameof(viewModel));
            return new ViewController<TView>(new TView { DataContext = viewModel });
        }
    }

    public sealed class ViewController<TView>
        where TView : Window
    {
        public ViewController(TView view)
        {
            View = view ?? throw new ArgumentNullException(nameof(view));
        }

        public TView View { get; }

        /// <summary>Shows the dialog owned by the given window; true when the user confirmed.</summary>
        public bool ShowDialog(IntPtr ownerWindowHandle)
        {
            if (ownerWindowHandle != IntPtr.Zero)
                new WindowInteropHelper(View) { Owner = ownerWindowHandle };
            return View.ShowDialog() == true;
        }
    }
}
