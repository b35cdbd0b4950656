/*
 * This warning belongs to a sub item and its item, and both must not be null. It also keeps a
 * SynchronizationSubItemWarningTarget value exactly as given.
 */
using System;

namespace Telmelia.BIM.Revit.Commands.LogiDll.Synchronization
{
    public sealed class SynchronizationSubItemWarning : SynchronizationWarning
    {
        public SynchronizationSubItemWarning(SynchronizationControllerItem item, SynchronizationControllerSubItem subItem, SynchronizationSubItemWarningTarget warningTarget, string messsage, bool critical)
            : base(messsage, critical)
        {
            // The sub item holds no reference back to its item, so the item is stored here as
            // well.
            this.Item = item ?? throw new ArgumentNullException(nameof(item));
            this.SubItem = subItem ?? throw new ArgumentNullException(nameof(subItem));
            this.WarningTarget = warningTarget;
        }

        public SynchronizationControllerItem Item { get; }

        public SynchronizationControllerSubItem SubItem { get; }

        public SynchronizationSubItemWarningTarget WarningTarget { get; }
    }
}
