using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// Owns a native multiplanar shape definition or observes one through a weak reference; only
    /// the owned object is released.
    /// </summary>
    public partial class RebarShapeMultiplanarDefinition : IDisposable
    {
        // Weak reference for validity checking
        private readonly MultiplanarDefinitionWeakRef m_wpRefObject;
        private unsafe global::RebarShapeMultiplanarDefinition* m_pOwnedObject;

        ~RebarShapeMultiplanarDefinition()
        {
            Dispose(false);
        }

        /// <summary>
        /// Explicit disposal destroys and frees the object with its type-specific operator_delete;
        /// finalization hands it back to the application if application storage exists.
        /// </summary>
        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::RebarShapeMultiplanarDefinition* thisPtr = m_pOwnedObject;
            if (thisPtr != null)
            {
                if (disposing)
                {
                    global::RebarShapeMultiplanarDefinition* del = thisPtr;
                    // The destructor runs before the memory is freed; reversing the order would
                    // destruct freed memory.
                    ValteVioPINVOKE.delete_RebarShapeMultiplanarDefinition(del);

                    // Explicitly destroy the unmanaged object.
                    ValteVioPINVOKE.operator_delete_RebarShapeMultiplanarDefinition((void*)del);
                }
                else if (ValteVio.ExternalRevitApplicationStorage() != null)
                {
                    RevitApplication* app = ValteVio.ExternalRevitApplicationStorage();

                    thisPtr = m_pOwnedObject;
                    // Deferred release so no native delete happens on the finalizer thread.
                    ValteVioPINVOKE.Application_reclaimRebarShapeMultiplanarDefinition(ValteVioPINVOKE.ACCESSOR(app), thisPtr);
                }

                // Clearing the pointer makes later disposal a no-op and makes getNativeObject use
                // the weak reference.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Retrieves the native object.
        /// </summary>
        /// <remarks>
        /// This method is called from subclasses to return the native object.
        /// </remarks>
        private protected unsafe global::RebarShapeMultiplanarDefinition* getNativeObject()
        {
            // An owned pointer is returned directly; otherwise the weak reference yields a pointer
            // only while the definition is still valid.
            global::RebarShapeMultiplanarDefinition* ptr = m_pOwnedObject;
            if (ptr != null) return ptr;
            return m_wpRefObject.getValidPtr();
        }

        internal unsafe global::RebarShapeMultiplanarDefinition* getNativeObjectAsRebarShapeMultiplanarDefinition()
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
            // The finally block ensures the weak reference is disposed even when the release step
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
                // The weak reference is a managed object, so it is skipped during finalization,
                // where it may already have been finalized.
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
    } // RebarShapeMultiplanarDefinition
}
