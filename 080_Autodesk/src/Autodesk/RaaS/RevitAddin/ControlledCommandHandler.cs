using System;
using System.Windows.Input;
using UIFramework;

namespace Autodesk.RaaS.RevitAddin
{
    public enum CommandType
    {
        GridSort,
        Schedule,
        ScheduleUpdate,
        Dimension,
        Other
    }

    //
    // Summary:
    //     It is a proxy class to conrol when to fire the real executing.
    internal class ControlledCommandHandler : ICommand
    {
        private CommandType m_commandType;
        private CustomRibbonItemHandler m_proxyHandler;

        public ControlledCommandHandler(CommandType ct)
        {
            m_commandType = ct;
            m_proxyHandler = new CustomRibbonItemHandler();
        }

        //
        // Summary:
        //     Called when method Execute(System.Object) changed trigger state
        public event EventHandler CanExecuteChanged
        {
            // Empty accessors: CanExecute is always true, so subscribers are never notified.
            add
            {
            }
            remove
            {
            }
        }
        //
        // Summary:
        //     Define whether CustomRevitRibbonItemHandler can get into Execute method or not.
        //
        // Parameters:
        //   parameter:
        //     Event argument.
        //
        // Returns:
        //     True if we can get into Execute method.
        public bool CanExecute(object parameter)
        {
            return true;
        }
        //
        // Summary:
        //     Execute the command handler.
        //
        // Parameters:
        //   parameter:
        //     Event argument.
        public void Execute(object parameter)
        {
            CustomRibbonButton button = parameter as CustomRibbonButton;
            // Any other parameter, including null, is ignored silently.
            if (button != null)
            {
                m_proxyHandler.Execute(parameter);
            }
        }
    }
}
