using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// Owns a native constrained handle; unlike the manager, it has no weak reference, so a null
    /// owned pointer means no native object is reachable.
    /// </summary>
    public partial class RebarConstrainedHandle : IDisposable
    {
        private unsafe global::RebarConstrainedHandle* m_pOwnedObject;

        ~RebarConstrainedHandle()
        {
            Dispose(false);
        }

        /// <summary>
        /// Same release protocol as the other wrappers: destroy and free on Dispose, hand back to
        /// the application on finalization, then clear the pointer.
        /// </summary>
        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::RebarConstrainedHandle* thisPtr = m_pOwnedObject;
            if (thisPtr != null)
            {
                if (disposing)
                {
                    global::RebarConstrainedHandle* del = thisPtr;
                    // The destructor must run before operator_delete frees the block it lives in.
                    ValteVioPINVOKE.delete_RebarConstrainedHandle(del);

                    // Explicitly destroy the unmanaged object.
                    ValteVioPINVOKE.operator_delete((void*)del);
                }
                else if (ValteVio.ExternalRevitApplicationStorage() != null)
                {
                    // Skipped when no application storage exists; in that case the pointer is only
                    // cleared.
                    RevitApplication* app = ValteVio.ExternalRevitApplicationStorage();

                    thisPtr = m_pOwnedObject;
                    ValteVioPINVOKE.Application_reclaimRebarConstrainedHandle(ValteVioPINVOKE.ACCESSOR(app), thisPtr);
                }

                // Makes repeated disposal harmless and makes getNativeObject return null
                // afterwards.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Retrieves the native object.
        /// </summary>
        /// <remarks>
        /// This method is called from subclasses to return the native object.
        /// </remarks>
        private protected unsafe global::RebarConstrainedHandle* getNativeObject()
        {
            // Returns null after disposal, since there is no weak-reference fallback.
            return m_pOwnedObject;
        }

        internal unsafe global::RebarConstrainedHandle* getNativeObjectAsRebarConstrainedHandle()
        {
            return m_pOwnedObject;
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
            // Both branches forward the flag unchanged; there is no weak reference to release
            // here.
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
            }
            else
            {
                ReleaseUnmanagedResources(false);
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
            // Prevents the finalizer from trying to reclaim an object that has already been freed.
            GC.SuppressFinalize(this);
        }
    } // RebarConstrainedHandle
}
