using System;
using System.Windows.Input;

namespace ZensaRix.VELTETEC.Logic.SDK.Windows.Commands
{
    /// <summary>
    /// A view-model command: runs <see cref="CommandAction"/> when <see cref="CanExecuteFunc"/>
    /// allows it (no function allows it).
    /// </summary>
    public class CommandHandler : ICommand
    {
        public CommandHandler()
        {
        }

        public CommandHandler(Action commandAction, Func<bool> canExecuteFunc = null)
        {
            CommandAction = commandAction;
            CanExecuteFunc = canExecuteFunc;
        }

        public Action CommandAction { get; set; }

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
                CommandAction?.Invoke();
        }
    }
}
