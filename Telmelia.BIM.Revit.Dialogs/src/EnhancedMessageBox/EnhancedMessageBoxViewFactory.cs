using System;
using System.Windows;

namespace Telmelia.BIM.Revit.Dialogs.EnhancedMessageBox
{
    /// <summary>
    /// Shows a message to the user and waits until it is closed.
    /// </summary>
    public static class EnhancedMessageBoxViewFactory
    {
        /// <summary>
        /// configurationKey and settingsKey name the message among the plugin's messages.
        /// Returns true when the user confirmed.
        /// </summary>
        /// <summary>A message without a remembered answer; true when the user confirmed.</summary>
        public static bool ShowDialog(string message, string title, bool showCancelButton = false)
        {
            if (message == null) throw new ArgumentNullException(nameof(message));

            var result = MessageBox.Show(message, title ?? string.Empty,
                showCancelButton ? MessageBoxButton.OKCancel : MessageBoxButton.OK, MessageBoxImage.Information);
            return result == MessageBoxResult.OK;
        }

        public static bool ShowDialog(Guid configurationKey, string settingsKey, string message, string title, bool showCancelButton)
        {
            if (settingsKey == null) throw new ArgumentNullException(nameof(settingsKey));
            if (message == null) throw new ArgumentNullException(nameof(message));

            var result = MessageBox.Show(message, title ?? string.Empty,
                showCancelButton ? MessageBoxButton.OKCancel : MessageBoxButton.OK, MessageBoxImage.Warning);
            return result == MessageBoxResult.OK;
        }
    }
}
