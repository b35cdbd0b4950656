using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// Owns native host data or observes it through a weak reference; only the owned object is
    /// released on disposal.
    /// </summary>
    public partial class RebarHostData : IDisposable
    {
        // Weak reference for validity checking
        private readonly HostDataWeakRef m_wpRefObject;
        /// <summary>
        /// Non-null only while owned; cleared once the object is deleted or reclaimed.
        /// </summary>
        private unsafe global::RebarHostData* m_pOwnedObject;

        ~RebarHostData()
        {
            Dispose(false);
        }

        /// <summary>
        /// Explicit disposal destroys the object and frees it with the host-data-specific
        /// operator_delete; finalization hands it back to the application instead.
        /// </summary>
        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::RebarHostData* thisPtr = m_pOwnedObject;
            if (thisPtr != null)
            {
                if (disposing)
                {
                    global::RebarHostData* del = thisPtr;
                    // The destructor must run before the memory is freed.
                    ValteVioPINVOKE.delete_RebarHostData(del);

                    // Explicitly destroy the unmanaged object.
                    ValteVioPINVOKE.operator_delete_RebarHostData((void*)del);
                }
                else if (ValteVio.ExternalRevitApplicationStorage() != null)
                {
                    RevitApplication* app = ValteVio.ExternalRevitApplicationStorage();

                    thisPtr = m_pOwnedObject;
                    // Deferred release through the application, so nothing is deleted on the
                    // finalizer thread.
                    ValteVioPINVOKE.Application_reclaimRebarHostData(ValteVioPINVOKE.ACCESSOR(app), thisPtr);
                }

                // Clearing the pointer makes repeated calls harmless and lets getNativeObject fall
                // back to the weak reference.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Retrieves the native object.
        /// </summary>
        /// <remarks>
        /// This method is called from subclasses to return the native object.
        /// </remarks>
        private protected unsafe global::RebarHostData* getNativeObject()
        {
            // The owned pointer wins; otherwise the weak reference yields a pointer only while the
            // host data is still valid.
            global::RebarHostData* ptr = m_pOwnedObject;
            if (ptr != null) return ptr;
            return m_wpRefObject.getValidPtr();
        }

        internal unsafe global::RebarHostData* getNativeObjectAsRebarHostData()
        {
            return getNativeObject();
        }

        /// <summary>
        /// Releases resources.
        /// </summary>
        /// <param name="disposing">false if called from the finalizer.</param>
        /// <remarks>
        /// This method should not be called by user code, only by Dispose.
        /// This method should be overridden by a subclass that needs to clean up managed and unmanaged resources at the same time.
        /// </remarks>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // The weak reference is disposed in the finally block even if the release throws.
            try
            {
                if (disposing)
                {
                    ReleaseUnmanagedResources(true);
                }
                else
                {
                    ReleaseUnmanagedResources(false);
                }
            }
            finally
            {
                // Only on explicit disposal; in the finalizer the managed weak-reference object
                // may already have been finalized.
                if (disposing)
                    m_wpRefObject.Dispose();
            }
        }

        /// <summary>
        /// Disposes this object.
        /// </summary>
        /// <remarks>
        /// This method is called to clean up resources associated with the object and
        /// make it unusable.  After calling this method, the object should not be reused.
        /// This function should be called once Revit does not need the object anymore, normally at the end of handling an External command.
        /// Revit needs to close all Transactions before this function is called.
        /// </remarks>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    } // RebarHostData
}
