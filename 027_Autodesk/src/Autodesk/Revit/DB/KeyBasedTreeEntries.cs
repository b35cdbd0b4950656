/*
 * Wraps a native KeyBasedTreeEntries collection and exposes it as an enumerable of
 * KeyBasedTreeEntry. The native object is either owned through m_pOwnedObject or reached through a
 * KeyBasedTreeEntriesWeakRef, and getNativeObject resolves whichever applies. Iterators handed out
 * by GetKeyBasedTreeEntriesIterator keep a reference back to this collection. Dispose(true)
 * releases the owned object and then disposes the weak reference.
 */
namespace Autodesk.Revit.DB
{
    using Autodesk.Revit;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class KeyBasedTreeEntries : IEnumerable<KeyBasedTreeEntry>, IEnumerable, IDisposable
    {
        // Fields
        private readonly KeyBasedTreeEntriesWeakRef m_wpRefObject;
        /// <summary>
        /// Non-null only while this wrapper owns the native collection; when it is null,
        /// getNativeObject falls back to the weak reference.
        /// </summary>
        private unsafe global::KeyBasedTreeEntries* m_pOwnedObject;

        // Methods
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Non-generic enumeration goes through this virtual hook, so a subclass can change it;
        /// this.GetEnumerator binds to the public generic GetEnumerator, since the explicit
        /// IEnumerable implementation below cannot be called by that name.
        /// </summary>
        internal virtual IEnumerator GetBasicIEnumerator()
        {
            return this.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetBasicIEnumerator();
        }

        public KeyBasedTreeEntriesIterator GetKeyBasedTreeEntriesIterator()
        {
            // The back-reference keeps this collection reachable for as long as the iterator is,
            // so the garbage collector does not collect it while the iterator is still in use.
            KeyBasedTreeEntriesIterator iterator = this.GetKeyBasedTreeEntriesIteratorInternal();
            iterator.SetReferenceToKeyBasedTreeEntryCollection(this);
            return iterator;
        }

        private protected unsafe global::KeyBasedTreeEntries* getNativeObject()
        {
            global::KeyBasedTreeEntries* ownedObject = this.m_pOwnedObject;
            if (ownedObject != null)
            {
                return ownedObject;
            }
            // Example: when m_pOwnedObject is null, this returns whatever
            // m_wpRefObject.getValidPtr resolves and validates.
            return this.m_wpRefObject.getValidPtr();
        }

        internal unsafe global::KeyBasedTreeEntries* getNativeObjectAsKeyBasedTreeEntries()
        {
            return this.getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The weak reference is disposed in a finally block, so it is released even if
            // releasing the owned collection throws; the false path leaves it alone because it may
            // already have been finalized.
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
