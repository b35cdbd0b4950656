/*
 * Owns a pointer to a native failure definition and frees it exactly once. Dispose deletes the
 * native object right away, while the finalizer passes the pointer to ContextCache.Instance, when
 * one exists, for later deletion. Either path then clears the pointer, so later calls do nothing.
 */
namespace Autodesk.Revit.DB
{
    using System.Runtime.InteropServices;

    /// <exclude />
    public partial class FailureDefinitionAccessor : System.IDisposable
    {
        // constructor & destructor

        /// <summary>
        ///   Destructor which unconditionally finalizes native resources.
        /// </summary>
        ~FailureDefinitionAccessor() { ReleaseUnmanagedResources(false); }

        /// <summary>
        ///   IDisposable interface implementation    Dispose method
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The native object is already freed, so the finalizer need not run.
            System.GC.SuppressFinalize(this);
        }

        // methods

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            ReleaseUnmanagedResources(true);
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            unsafe
            {
                global::FailureDefinitionAccessor* p = m_pOwnedObject;
                if (null != p)
                {
                    // Only the Dispose path deletes directly. The finalizer path queues the
                    // pointer in the cache instead.
                    if (disposing)
                        Module1.delete((void*)p);
                    else if (null != ContextCache.Instance)
                        ContextCache.Instance.AddFailureDefinitionToDelete(m_pOwnedObject);
 
                    // Clearing the pointer makes a second Dispose, or a later finalizer, skip the
                    // release.
                    m_pOwnedObject = null;
                }
            }
        }

        unsafe private protected global::FailureDefinitionAccessor* getNativeObject() { return m_pOwnedObject; }

        unsafe internal global::FailureDefinitionAccessor* getNativeObjectAsFailureDefinitionAccessor() { return m_pOwnedObject; }

        #region Private members
        /// <summary>
        /// Null once released, and that null value is what the release guard checks.
        /// </summary>
        unsafe private global::FailureDefinitionAccessor* m_pOwnedObject;
        #endregion // Private members
    }
}
