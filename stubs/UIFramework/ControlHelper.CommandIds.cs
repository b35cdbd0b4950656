// Stands in for the CAD host's UI framework (UIFramework.dll) as the cloud-rendering add-in (080) uses
// it: a ribbon item would carry the id of the host command it runs; the host that posts it is absent.
using System;
using System.Windows.Input;
using Autodesk.Windows;

namespace UIFramework
{
    public static partial class ControlHelper
    {
        public static void SetCommandId(RibbonItem item, string commandId)
        {
        }
    }

    /// <summary>Runs a ribbon item: the host would post the command whose id the item carries.</summary>
    public partial class CustomRibbonItemHandler : ICommand
    {
        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return parameter is RibbonItem;
        }

        public void Execute(object parameter)
        {
        }
    }
}
