using System.Windows;

namespace ZensaRix.VELTETEC.UI.SDK
{
    public static class WindowExtension
    {
        /// <summary>
        /// Sizes the window to the given fractions of the work area and centres it there.
        /// </summary>
        public static void SetPositionAndSizes(this Window window, double widthPart, double heightPart)
        {
            var area = SystemParameters.WorkArea;
            window.Width = area.Width * widthPart;
            window.Height = area.Height * heightPart;
            window.Left = area.Left + (area.Width - window.Width) / 2;
            window.Top = area.Top + (area.Height - window.Height) / 2;
        }
    }
}
