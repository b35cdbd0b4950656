using System.Windows;

namespace ZensaRix.VELTETEC.UI.SDK
{
    /// <summary>
    /// The frame of the suite's windows: titled with the command's name, centred, sized to its
    /// content and kept above the host until the content clears Topmost.
    /// </summary>
    public class WindowTemplate : Window
    {
        public WindowTemplate(string name)
        {
            Title = name;
            Topmost = true;
            ShowInTaskbar = false;
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }
    }
}
