using System;
using System.Windows;

namespace ZensaRix.VELTETEC.Logic.SDK.Windows
{
    /// <summary>
    /// Window helpers for the suite's views.
    /// </summary>
    public static class WindowExtension
    {
        /// <summary>
        /// Closes the window that holds the element; a window shown as a dialog gets
        /// <paramref name="dialogResult"/> as its result.
        /// </summary>
        public static void CloseParentWindow(this DependencyObject element, bool dialogResult)
        {
            var window = element as Window ?? Window.GetWindow(element);
            if (window == null) return;
            try
            {
                window.DialogResult = dialogResult;
            }
            catch (InvalidOperationException)
            {
                // Not shown as a dialog: closing is enough.
            }
            window.Close();
        }
    }
}
