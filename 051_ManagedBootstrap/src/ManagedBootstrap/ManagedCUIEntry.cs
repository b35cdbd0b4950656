using ManagedServices.Internal;
using UiViewModels.Actions;

namespace ManagedBootstrap
{
    /// <summary>
    /// A managed action as it stands in an unmanaged action table: the native action item holds
    /// the entry and calls Execute when the user picks the item.
    /// </summary>
    internal abstract class ManagedCUIEntry
    {
        protected ManagedCUIEntry(ICuiAction action)
        {
            Action = action;
        }

        public ICuiAction Action { get; private set; }

        public abstract void Execute();
    }

    /// <summary>
    /// Entry of an executable action command.
    /// </summary>
    internal class ManagedCUIActionEntry : ManagedCUIEntry
    {
        public ManagedCUIActionEntry(ICuiActionCommand command)
            : base(command)
        {
        }

        public override void Execute()
        {
            ICuiActionCommand command = (ICuiActionCommand)Action;
            if (command.CanExecute(null))
            {
                command.Execute(null);
            }
        }
    }

    /// <summary>
    /// Entry of dockable content: picking it opens or closes the content's window.
    /// </summary>
    internal class ManagedCUIContentEntry : ManagedCUIEntry
    {
        public ManagedCUIContentEntry(ICuiDockableContent content)
            : base(content)
        {
        }

        public override void Execute()
        {
            ManagedCUIFrameMgr.ToggleContent((ICuiDockableContent)Action);
        }
    }
}
