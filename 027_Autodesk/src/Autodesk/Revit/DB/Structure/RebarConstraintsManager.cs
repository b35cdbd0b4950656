using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// Owns a native constraints manager, or observes one through a weak reference when it does not
    /// own it; disposal releases only an owned object.
    /// </summary>
    public partial class RebarConstraintsManager : IDisposable
    {
        // Weak reference for validity checking
        private readonly RebarConstraintsWeakRef m_wpRefObject;
        /// <summary>
        /// Non-null only while this wrapper owns the native object; set to null once the object is
        /// deleted or handed back.
        /// </summary>
        private unsafe global::RebarConstraintsManager* m_pOwnedObject;

        /// <summary>
        /// The finalizer runs on the finalizer thread, so it passes false and the native object is
        /// handed back to the application rather than deleted here.
        /// </summary>
        ~RebarConstraintsManager()
        {
            Dispose(false);
        }

        /// <summary>
        /// Deletes the owned native object on explicit disposal, or hands it to the application on
        /// finalization; a second call finds the pointer null and does nothing.
        /// </summary>
        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::RebarConstraintsManager* thisPtr = m_pOwnedObject;
            if (thisPtr != null)
            {
                // Explicit disposal runs the native destructor and then frees the memory, in that
                // order; freeing first would leave the destructor working on released memory.
                if (disposing)
                {
                    global::RebarConstraintsManager* del = thisPtr;
                    ValteVioPINVOKE.delete_RebarConstraintsManager(del);

                    // Explicitly destroy the unmanaged object.
                    ValteVioPINVOKE.operator_delete((void*)del);
                }
                else if (ValteVio.ExternalRevitApplicationStorage() != null)
                {
                    // Reached only from the finalizer while the application storage exists; if it
                    // is gone, the pointer is dropped without a native call.
                    RevitApplication* app = ValteVio.ExternalRevitApplicationStorage();

                    thisPtr = m_pOwnedObject;
                    // The application reclaims the object so it can be released on its own terms
                    // instead of on the finalizer thread.
                    ValteVioPINVOKE.Application_reclaimRebarConstraintsManager(ValteVioPINVOKE.ACCESSOR(app), thisPtr);
                }

                // Clearing the pointer makes later calls no-ops and switches getNativeObject over
                // to the weak reference.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Retrieves the native object.
        /// </summary>
        /// <remarks>
        /// This method is called from subclasses to return the native object.
        /// </remarks>
        private protected unsafe global::RebarConstraintsManager* getNativeObject()
        {
            // An owned pointer takes precedence; otherwise the weak reference supplies a pointer
            // only while the native object it tracks is still alive.
            global::RebarConstraintsManager* ptr = m_pOwnedObject;
            if (ptr != null) return ptr;
            return m_wpRefObject.getValidPtr();
        }

        internal unsafe global::RebarConstraintsManager* getNativeObjectAsRebarConstraintsManager()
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
            // The finally block disposes the weak reference even if releasing the native object
            // throws.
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
                // The weak reference is a managed object, so it is touched only on explicit
                // disposal; during finalization it may already have been finalized.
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
            // Native memory is already released here, so the finalizer must not run a second time.
            GC.SuppressFinalize(this);
        }
    } // RebarConstraintsManager
}
