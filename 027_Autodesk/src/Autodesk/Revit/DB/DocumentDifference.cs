using Autodesk.Revit;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy;
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using DocumentDifferenceProxy = global::Autodesk.Revit.Proxy.DocumentDifferenceProxy;
    /// <summary>
    /// An object contains the changed information which can be transferred to destination model.
    /// </summary>
    public class DocumentDifference : System.IDisposable
    {
        #region Class Members

        /// <summary>
        /// Indicates if this object is valid.
        /// </summary>
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret = m_proxy.IsValidObject;
                // Keeps this wrapper reachable until the proxy read returns, so the finalizer
                // cannot run while the read is in progress.
                GC.KeepAlive(this);
                return ret;
            }
        }
        /// <summary>
        /// Both accessors return the same field.
        /// </summary>
        internal DocumentDifferenceProxy getProxy()
        {
            return m_proxy;
        }
        internal DocumentDifferenceProxy getProxyAsDocumentDifferenceProxy()
        {
            return m_proxy;
        }
        #endregion //Class Members

        #region IDisposable, protected virtual Dispose(bool)
        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(disposing);
                System.GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(disposing);
            }
        }
        /// <summary>
        /// Releases the unmanaged resources used by an instance of the DocumentDifference class and optionally releases the managed resources.
        /// </summary>
        /// <remarks> This method calls the virtual method Dispose, passing in 'true'.</remarks>
        public void Dispose()
        {
            // After an explicit dispose the finalizer is suppressed, so Dispose(false) does not
            // run later.
            Dispose(true);
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion //IDisposable, protected virtual Dispose(bool)

        #region Constructors, Destructors, and Finalizers

        internal DocumentDifference(object proxy)
        {
            // The cast yields null when the argument is not a DocumentDifferenceProxy.
            // IsValidObject would then throw, while disposal still succeeds.
            m_proxy = proxy as DocumentDifferenceProxy;
        }

        /// <summary>
        /// Gives Dispose(false) a chance to free the unmanaged resources held by this instance.
        /// Overrides Object::Finalize().
        /// Don't call or override this method.
        /// </summary>
        ~DocumentDifference()
        {
            Dispose(false);
        }
        #endregion //Constructors, Destructors, and Finalizers

        #region Virtual Methods

        /// <summary>
        /// Releases all resources used by this instance.
        /// </summary>
        /// <param name="disposing">True if called manually and managed resources should also be freed.</param>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            
            // Only an explicit Dispose frees the proxy. On the finalizer path the proxy may
            // already have been finalized, because finalization order between objects is not
            // defined.
            if (disposing)
            {
                // The null check lets a wrapper built around a null proxy be disposed without
                // throwing.
                m_proxy?.Dispose();
            }            
            GC.KeepAlive(this);
        }
        #endregion //Virtual Methods

        #region Class Implementation

        internal DocumentDifferenceProxy m_proxy;

        #endregion //Class Implementation
    } //end class
} //end namespace Autodesk.Revit.DB
