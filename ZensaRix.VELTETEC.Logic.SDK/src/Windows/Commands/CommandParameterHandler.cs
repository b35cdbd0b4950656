using System;
using System.Windows.Input;

namespace ZensaRix.VELTETEC.Logic.SDK.Windows.Commands
{
    /// <summary>
    /// A view-model command whose action takes the command parameter.
    /// </summary>
    public class CommandParameterHandler : ICommand
    {
        public Action<object> CommandAction { get; set; }

        public Func<bool> CanExecuteFunc { get; set; }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter) => CanExecuteFunc?.Invoke() ?? true;

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
                CommandAction?.Invoke(parameter);
        }
    }
}
