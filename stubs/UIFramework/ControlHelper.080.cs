// Stands in for the CAD host's UI framework (UIFramework.dll) as the cloud-rendering add-in (080) uses
// it: a ribbon item carries the id of the host command it runs, and its handler posts that command.
using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Autodesk.Windows;

namespace UIFramework
{
    public static partial class ControlHelper
    {
        private static readonly ConditionalWeakTable<RibbonItem, string> s_commandIds = new ConditionalWeakTable<RibbonItem, string>();

        public static void SetCommandId(RibbonItem item, string commandId)
        {
            s_commandIds.Remove(item);
            s_commandIds.Add(item, commandId);
        }

        /// <summary>The command id set on the item, or null.</summary>
        internal static string GetCommandId(RibbonItem item)
        {
            string commandId;
            return s_commandIds.TryGetValue(item, out commandId) ? commandId : null;
        }
    }

    /// <summary>Runs a ribbon item by posting the host command whose id the item carries.</summary>
    public partial class CustomRibbonItemHandler : ICommand
    {
        /// <summary>Raised with the command id of each item that is run.</summary>
        public static event Action<string> CommandPosted;

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return parameter is RibbonItem;
        }

        public void Execute(object parameter)
        {
            RibbonItem item = parameter as RibbonItem;
            string commandId = item == null ? null : ControlHelper.GetCommandId(item);
            if (commandId != null)
                CommandPosted?.Invoke(commandId);
        }
    }
}
