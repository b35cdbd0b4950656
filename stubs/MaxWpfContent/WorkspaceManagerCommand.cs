// Stands in for the 3D-content host's command that opens its workspace manager. The manager window
// belongs to the host and is not part of this stand-in, so running the command shows nothing.
using System;
using System.Windows.Input;

namespace MaxWpfContent
{
    public class WorkspaceManagerCommand : ICommand
    {
        private static readonly WorkspaceManagerCommand instance = new WorkspaceManagerCommand();

        public static WorkspaceManagerCommand GetInstanceOfAction()
        {
            return instance;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
        }
    }
}
