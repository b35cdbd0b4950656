using ManagedServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;


namespace Lanvinia
{
    public class FormBase
    {
        protected Window _dialog;

        public FormBase(string title)
        {
            // The top level WPF using form
            _dialog = new Window();       
            _dialog.Title = title;

            // Sizes to the content until SizeWindow switches to a fixed size.
            _dialog.SizeToContent = SizeToContent.WidthAndHeight;

            // The window pops up in the upper left corner of the desktop
            // without the following line:
            _dialog.WindowStartupLocation = WindowStartupLocation.CenterScreen;

            // Window doesn't appear in taskbar
            _dialog.ShowInTaskbar = false;

            WindowInteropHelper helper = new WindowInteropHelper(_dialog);
            // Making the main application window the owner keeps the dialog above it and stops it
            // from showing up as a separate top-level window.
            helper.Owner = ManagedServices.AppSDK.GetMaxHWND();
            AppSDK.ConfigureWindowForMax(_dialog);
        }
        public static void SizeWindow(Window window, UserControl control, double width, double height)
        {
            // Window title bar (caption) height and side borders thickness can
            // vary depending on theme (XP Blue, Windows Classic) so these system
            // metrics need to be factored into the sizing calculations:
            // http://msdn.microsoft.com/en-us/library/aa511465.aspx
            double chromeHeight = SystemParameters.ResizeFrameHorizontalBorderHeight;
            double borderThickness = SystemParameters.ResizeFrameVerticalBorderWidth;
            double captionHeight = SystemParameters.CaptionHeight;
            // Content size plus the frame. Example: borders of 4 and a caption of 20 give 4*2+20 =
            // 28 more pixels of height for the window.
            double verticalChrome = chromeHeight * 2 + captionHeight;
            double horizontalChrome = borderThickness * 2;

            // Manual sizing has to come first, or SizeToContent would overrule the Width and
            // Height set below.
            window.SizeToContent = SizeToContent.Manual;
            window.Height = height + verticalChrome;
            window.Width = width + horizontalChrome;
            window.MinHeight = control.MinHeight + verticalChrome;
            window.MinWidth = control.MinWidth + horizontalChrome;
        }

        public void Terminate()
        {
            if (_dialog != null)
                _dialog.Close();
        }
    }
}
