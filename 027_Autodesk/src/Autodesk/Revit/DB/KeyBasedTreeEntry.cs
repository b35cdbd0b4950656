/*
 * Wraps a native KeyBasedTreeEntry that is either owned through m_pOwnedObject or reached through
 * a KeyBasedTreeEntryWeakRef. getNativeObject resolves the pointer, preferring the owned one.
 * Dispose(true) releases the owned entry before disposing the weak reference.
 */
namespace Autodesk.Revit.DB
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class KeyBasedTreeEntry : IDisposable
    {
        // Fields
        private readonly KeyBasedTreeEntryWeakRef m_wpRefObject;
        /// <summary>
        /// Non-null only while this wrapper owns the native entry.
        /// </summary>
        private unsafe global::KeyBasedTreeEntry* m_pOwnedObject;

        // Methods
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        private protected unsafe global::KeyBasedTreeEntry* getNativeObject()
        {
            // Example: when m_pOwnedObject is null, this returns whatever
            // m_wpRefObject.getValidPtr resolves.
            global::KeyBasedTreeEntry* ownedObject = this.m_pOwnedObject;
            if (ownedObject != null)
            {
                return ownedObject;
            }
            return this.m_wpRefObject.getValidPtr();
        }

        internal unsafe global::KeyBasedTreeEntry* getNativeObjectAsKeyBasedTreeEntry()
        {
            return this.getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The weak reference is disposed in a finally block, so it is released even if the
            // entry's release throws; the false path does not touch it.
            if (disposing)
            {
                try
                {
                    this.ReleaseOnDispose();
                }
                finally
                {
                    ((IDisposable) this.m_wpRefObject).Dispose();
                }
            }
            else
            {
                this.ReleaseOnFinalize();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
