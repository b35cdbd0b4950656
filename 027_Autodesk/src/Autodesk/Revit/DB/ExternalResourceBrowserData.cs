using System;
using System.Runtime.ExceptionServices;
using Autodesk.Revit;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The ExternalResourceBrowserData is an object that stores the basic structure for ExternalResourceBrowserData
    /// </summary>
    public partial class ExternalResourceBrowserData : IDisposable
    {
        /// <summary>
        /// Used to reach the native object when this instance does not own it.
        /// </summary>
        private readonly ResourceWeakHandle m_wpRefObject;

        private unsafe global::ExternalResourceBrowserData* m_pOwnedObject;

        /// <summary>
        /// Does the clean-up work for the object. 
        /// This is called when the object is either disposed or finalized.
        /// The class specific implementation is doing cleanup work in the unmanaged heap memory.
        /// </summary>
        /// <param name="disposing">True if managed object is managed code is being disposed else if managed code is being finalized.</param>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            unsafe
            {
                // A null pointer means nothing is owned or it was already released, so repeated
                // Dispose calls and the finalizer do nothing.
                if (m_pOwnedObject != null)
                {
                    if (disposing == true)
                    {
                        global::ExternalResourceBrowserData* _this = m_pOwnedObject;
                        // fbsi is called on the object before its memory is freed by delete. Keep
                        // this order, because the object must not be touched after delete.
                        Module1.fbsi(_this);
                        Module1.delete((void*)_this);
                    }
                    else
                    {
                        // On finalization nothing is deleted here. The object is handed to ejrz
                        // with the result of evrh, and only when evni returns non-null.
                        if (Module1.evni() != null)
                            Module1.ejrz(Module1.evrh(Module1.evni()), m_pOwnedObject);
                    }

                    // Cleared in both branches so the native object is never released twice.
                    m_pOwnedObject = null;
                }
            }
        }

        /// <summary>
        /// Gets native pointer to the native object that is owned by this instance.
        /// </summary>
        /// <remarks>The derived classes need to redeclare so that it is visible to the users of the class.</remarks>
        private protected unsafe global::ExternalResourceBrowserData* getNativeObject()
        {
            unsafe
            {
                // An owned pointer takes precedence. Otherwise the weak handle's getValidPtr
                // validates and returns the referenced object.
                if (m_pOwnedObject != null)
                {
                    return m_pOwnedObject;
                }

                return m_wpRefObject.getValidPtr();
            }
        }

        internal unsafe global::ExternalResourceBrowserData* getNativeObjectAsExternalResourceBrowserData()
        {
            return getNativeObject();
        }

        /// <summary>
        /// Overridden to method Dispose, which calls the implementation code ReleaseUnmanagedResources and overridden Dispose methods.
        /// </summary>
        /// <param name="disposing">True if managed object is managed code is being disposed.</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Only explicit disposal disposes the weak handle. During finalization the handle is
            // left to its own finalizer.
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(disposing);
                }
                finally
                {
                    // Placed in finally so the weak handle is disposed even if releasing the owned
                    // object throws.
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                ReleaseUnmanagedResources(disposing);
            }
        }

        public void Dispose()
        {
            // Runs the disposing path, then suppresses the finalizer so the release happens
            // exactly once.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the native object when the instance is finalized.
        /// </summary>
        ~ExternalResourceBrowserData()
        {
            Dispose(false);
        }
    }
}
