/*
 * A topmost window whose content is a WarningCableTraySize built from the given version and sizes.
 */
using System.Collections.Generic;
using System.Windows;

namespace ZensaRix.VELTETEC.UI.AddCableTrayTypes
{
    public class ToolWindow : Window
    {
        public ToolWindow(string version, List<double> allSizes)
        {
            var viewControl = new WarningCableTraySize(version, allSizes);
            Content = viewControl;
            Topmost = true;
        }

    }
}
