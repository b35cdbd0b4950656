/*
 * An abstract base for synchronization warnings that holds a non-null message, a critical flag and
 * the local time at which the warning was created.
 */
using System;

namespace Telmelia.BIM.Revit.Commands.LogiDll.Synchronization
{
    public abstract class SynchronizationWarning
    {
        public DateTime TimeStamp { get; } = DateTime.Now;

        protected SynchronizationWarning(string messsage, bool critical)
        {
            Messsage = messsage ?? throw new ArgumentNullException(nameof(messsage));
            Critical = critical;
        }

        public string Messsage { get; }
        public bool Critical { get; }
    }
}
