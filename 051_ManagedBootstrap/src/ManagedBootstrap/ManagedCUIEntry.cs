using UiViewModels.Actions;

namespace ManagedBootstrap
{
    /// <summary>
    /// A managed action as it stands in an unmanaged action table: the native action item holds
    /// the entry.
    /// </summary>
    internal abstract class ManagedCUIEntry
    {
        protected ManagedCUIEntry(ICuiAction action)
        {
            Action = action;
        }

        public ICuiAction Action { get; private set; }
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
    }

    /// <summary>
    /// Entry of dockable content.
    /// </summary>
    internal class ManagedCUIContentEntry : ManagedCUIEntry
    {
        public ManagedCUIContentEntry(ICuiDockableContent content)
            : base(content)
        {
        }
    }
}
