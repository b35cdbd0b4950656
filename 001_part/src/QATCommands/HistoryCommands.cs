using System;
using System.Windows.Input;
using Autodesk.Windows.ToolBars;

namespace QATCommands
{
    /// <summary>
    /// Runs the undo command of the quick access toolbar (command 40015) while there is something to
    /// undo.
    /// </summary>
    internal unsafe class UndoCommandHandler : ApplicationCommand
    {
        internal UndoCommandHandler(ToolBarHistoryButton button) : base(40015)
        {
        }

        public override bool CanExecute(object parameter)
        {
            return Module1.GetUndoEntry(Module1.getUndoMgr(), 0) != null;
        }
    }

    /// <summary>
    /// Runs the redo command of the quick access toolbar (command 40016) while there is something to
    /// redo.
    /// </summary>
    internal unsafe class RedoCommandHandler : ApplicationCommand
    {
        internal RedoCommandHandler(ToolBarHistoryButton button) : base(40016)
        {
        }

        public override bool CanExecute(object parameter)
        {
            return Module1.GetRedoEntry(Module1.getUndoMgr(), 0) != null;
        }
    }

    /// <summary>
    /// A menu command of the host, sent to the application window (WM_COMMAND).
    /// </summary>
    internal unsafe class ApplicationCommand : ICommand
    {
        private readonly int commandId;

        internal ApplicationCommand(int commandId)
        {
            this.commandId = commandId;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public virtual bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            Module1.SendMessage(Module1.GetApplicationWindow(null), 0x111, (ulong)commandId, 0);
        }
    }

    /// <summary>
    /// One entry of the undo or redo history drop-down.
    /// </summary>
    internal class DropDownCommandItem
    {
        internal DropDownCommandItem(string text)
        {
            Text = text;
        }

        public string Text { get; }

        public override string ToString()
        {
            return Text;
        }
    }
}
