/*
 * Keeps one process-wide stack of EventHandler callbacks and runs them when the application domain
 * unloads or the process exits. The single instance subscribes the same delegate to both events.
 * AddHandler pushes under a shared lock, and the unload handler enumerates under that lock. Stack
 * enumeration starts from the top, so the most recently added handler runs first.
 */
using System;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Collections;

namespace b
{
    /// <summary>
    /// Runs the registered handlers when the application domain unloads or the process exits.
    /// </summary>
    internal class ModuleUninitializer : Stack
    {
        internal static ModuleUninitializer _ModuleUninitializer;
        private static object @lock;
        [SecurityCritical]
        static ModuleUninitializer()
        {
            // The lock is created before the instance, so it exists before any handler can be
            // added or run.
            @lock = new object();
            _ModuleUninitializer = new ModuleUninitializer();
        }
        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            EventHandler handler = new EventHandler(this.SingletonDomainUnload);
            AppDomain.CurrentDomain.DomainUnload += handler;
            AppDomain.CurrentDomain.ProcessExit += handler;
        }
        [PrePrepareMethod, SecurityCritical]
        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            bool locked = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                // The ref flag records whether the lock was actually taken, so the finally block
                // releases it only in that case.
                Monitor.Enter(@lock, ref locked);
                IEnumerator enumerator = ((IEnumerable)this).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ((EventHandler)enumerator.Current)(source, arguments);
                }
            }
            finally
            {
                if (locked)
                {
                    Monitor.Exit(@lock);
                }
            }
        }

        #region Internal Methods
        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            bool locked = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                Monitor.Enter(@lock, ref locked);
                // Prepares the delegate ahead of time so it can be called later during unload.
                RuntimeHelpers.PrepareDelegate(handler);
                base.Push(handler);
            }
            finally
            {
                if (locked)
                {
                    Monitor.Exit(@lock);
                }
            }
        }
        #endregion Internal Methods

    }
}
