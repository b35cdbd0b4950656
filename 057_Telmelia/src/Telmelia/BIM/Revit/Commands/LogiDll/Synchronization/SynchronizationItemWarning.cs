/*
 * This warning belongs to one synchronization item, which must not be null; the message and
 * critical flag go to the base SynchronizationWarning.
 */
using System;

namespace Telmelia.BIM.Revit.Commands.LogiDll.Synchronization
{
    public sealed class SynchronizationItemWarning : SynchronizationWarning
    {
        public SynchronizationItemWarning(SynchronizationControllerItem item, string messsage, bool critical)
            : base(messsage, critical)
        {
            this.Item = item ?? throw new ArgumentNullException(nameof(item));
        }

        public SynchronizationControllerItem Item { get; }
    }
}
