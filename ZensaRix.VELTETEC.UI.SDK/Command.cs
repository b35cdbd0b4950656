using System;
using System.Windows.Input;

namespace ZensaRix.VELTETEC.UI.SDK
{
    /// <summary>
    /// A command that runs an action and can always execute.
    /// </summary>
    public class Command : ICommand
    {
        private readonly Action _action;

        public Command(Action action)
        {
            _action = action;
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter) => _action != null;

        public void Execute(object parameter) => _action?.Invoke();
    }

    /// <summary>
    /// A command whose action takes the command parameter; a parameter of another type is not run.
    /// </summary>
    public class Command<T> : ICommand
    {
        private readonly Action<T> _action;

        public Command(Action<T> action)
        {
            _action = action;
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter) => _action != null && (parameter is T || (parameter == null && default(T) == null));

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
                _action((T)parameter);
        }
    }
}
