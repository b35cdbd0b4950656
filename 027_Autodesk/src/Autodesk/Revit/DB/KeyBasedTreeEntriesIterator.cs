/*
 * Wraps an owned native KeyBasedTreeEntriesIterator as an IEnumerator of KeyBasedTreeEntry. Unlike
 * the collection and entry wrappers it has no weak reference: getNativeObject returns
 * m_pOwnedObject, which is null once the iterator has been released. It keeps a managed reference
 * to the collection it walks, set by KeyBasedTreeEntries.GetKeyBasedTreeEntriesIterator. The typed
 * Current reads through GetCurrent.
 */
namespace Autodesk.Revit.DB
{
    using Autodesk.Revit;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class KeyBasedTreeEntriesIterator : IEnumerator<KeyBasedTreeEntry>, IDisposable, IEnumerator
    {
        // Fields
        private KeyBasedTreeEntries m_referenceToKeyBasedTreeEntries;
        /// <summary>
        /// Cleared by ReleaseUnmanagedResources, so after disposal getNativeObject returns null.
        /// </summary>
        private unsafe global::KeyBasedTreeEntriesIterator* m_pOwnedObject;

        // Methods
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::KeyBasedTreeEntriesIterator* ownedObject = this.m_pOwnedObject;
            if (ownedObject != null)
            {
                // With true, the iterator is passed to Module1.fefj and freed with Module1.delete;
                // with false, it is handed to Module1.eohy together with the result of
                // Module1.evrh, but only when Module1.evni returns an application. Either way the
                // field is set to null afterwards, so a second call does nothing.
                if (disposing)
                {
                    global::KeyBasedTreeEntriesIterator* nativeObject = ownedObject;
                    Module1.fefj(nativeObject);
                    Module1.delete((void*) nativeObject);
                }
                else if (Module1.evni() != null)
                {
                    RevitApplication* application = Module1.evni();
                    ownedObject = this.m_pOwnedObject;
                    Module1.eohy(Module1.evrh(application), ownedObject);
                }
                this.m_pOwnedObject = null;
            }
        }

        public virtual KeyBasedTreeEntry Current
        {
            get
            {
                return this.GetCurrent();
            }
        }

        object IEnumerator.Current
        {
            get
            {
                // The non-generic Current returns the typed Current, so both report the same
                // entry.
                return this.Current;
            }
        }

        internal unsafe void SetReferenceToKeyBasedTreeEntryCollection(KeyBasedTreeEntries refToKeyBasedTreeEntries)
        {
            // Holding the collection here keeps it alive while this iterator walks its native
            // data.
            this.m_referenceToKeyBasedTreeEntries = refToKeyBasedTreeEntries;
        }

        private protected unsafe global::KeyBasedTreeEntriesIterator* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::KeyBasedTreeEntriesIterator* getNativeObjectAsKeyBasedTreeEntriesIterator()
        {
            return this.getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches only release the native iterator; there is no weak reference to
            // dispose, and the collection reference stays as it is.
            if (disposing)
            {
                this.ReleaseOnDispose();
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
