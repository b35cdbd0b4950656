/*
 * Wraps a ComputationDataFor3DPathSetProxy handed in by internal code and releases it through
 * IDisposable. Dispose() calls Dispose(true), and then ReleaseUnmanagedResources(true) disposes
 * the proxy if one is held. Dispose(false) passes false and leaves the proxy alone. IsValidObject
 * and both getProxy methods read the same m_proxy field.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.Structure
{
    public class ComputationDataFor3DPathSet : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.Structure.ComputationDataFor3DPathSetProxy m_proxy;

        /// <summary>
        /// The as cast gives null for a null argument or one of another type, and IsValidObject
        /// then throws NullReferenceException.
        /// </summary>
        internal ComputationDataFor3DPathSet(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.ComputationDataFor3DPathSetProxy;
        }

        private void OnDestroy()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void OnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The local copy keeps the null check and the Dispose call on the same reference.
                Autodesk.Revit.Proxy.DB.Structure.ComputationDataFor3DPathSetProxy proxy = m_proxy;
                if (proxy != null)
                {
                    proxy.Dispose();
                }
            }
            // Runs on both paths, so the wrapper stays reachable until the release is done.
            GC.KeepAlive(this);
        }

        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // KeepAlive keeps the wrapper reachable until the proxy read returns.
                bool isValidObject = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return isValidObject;
            }
        }

        internal Autodesk.Revit.Proxy.DB.Structure.ComputationDataFor3DPathSetProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Structure.ComputationDataFor3DPathSetProxy getProxyAsComputationDataFor3DPathSetProxy()
        {
            return m_proxy;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool isDisposing)
        {
            if (isDisposing)
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
                return;
            }
            ReleaseUnmanagedResources(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
