/*
 * Disposable wrapper around an ExternallyTaggedNonBRepsProxy. A caller either receives one built
 * from an existing proxy or creates a new one with the public parameterless constructor, whose
 * proxy comes from Module1.bvve. IsValidObject forwards to the proxy, and Dispose releases it. If
 * the object is collected without Dispose, this class never releases the proxy.
 */
using System;
using System.Runtime.InteropServices;


namespace Autodesk.Revit.DB
{
    /// <summary>
    /// This class represents an ExternallyTaggedNonBReps object.
    /// </summary>
    public class ExternallyTaggedNonBReps : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.ExternallyTaggedNonBRepsProxy m_proxy;
        internal ExternallyTaggedNonBReps(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.ExternallyTaggedNonBRepsProxy;
        }

        /// <summary>Constructs an empty ExternallyTaggedNonBReps object</summary>
        public ExternallyTaggedNonBReps()
        {
            // Module1.bvve takes no arguments, so every instance made this way starts from the
            // same call.
            m_proxy = Module1.bvve();
            // Keeps this object reachable until m_proxy has been assigned.
            GC.KeepAlive(this);
        }

        ~ExternallyTaggedNonBReps()
        {
            ReleaseUnmanagedResources(false);
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The null check skips disposal when the internal constructor received an object
                // that failed the cast.
                Autodesk.Revit.Proxy.DB.ExternallyTaggedNonBRepsProxy proxy = m_proxy;
                if (proxy != null)
                    ((IDisposable)proxy).Dispose();
            }
            GC.KeepAlive(this);
        }

        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // No null check here, so this relies on one of the constructors having stored a
                // proxy.
                bool isValidObject = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return isValidObject;
            }
        }

        internal Autodesk.Revit.Proxy.DB.ExternallyTaggedNonBRepsProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.ExternallyTaggedNonBRepsProxy getProxyAsExternallyTaggedNonBRepsProxy()
        {
            return m_proxy as Autodesk.Revit.Proxy.DB.ExternallyTaggedNonBRepsProxy;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
