/*
 * Owns a DirectContext3DGraphicsDataProxy and frees it through the dispose pattern. Besides
 * adopting a caller's proxy, three constructors obtain one from Module1.buod: copying another
 * wrapper, from a graphics type and id, or with no arguments. An explicit Dispose goes through
 * Dispose(true) to ReleaseUnmanagedResources(true), which disposes a non-null proxy. The finalizer
 * takes the false path and leaves the proxy untouched.
 */
namespace Autodesk.Revit.DB.DirectContext3D
{
    using System;
    using System.Runtime.InteropServices;

    using Autodesk.Revit.Proxy.DB.DirectContext3D;

    internal class DirectContext3DGraphicsData : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.DirectContext3DGraphicsDataProxy m_proxy;

        internal DirectContext3DGraphicsData(Object proxy) 
        {
            // The as-cast leaves m_proxy null for a null argument or one of another type.
            this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.DirectContext3D.DirectContext3DGraphicsDataProxy;
        }

        internal DirectContext3DGraphicsData(DirectContext3DGraphicsData other)
        {
            // Passes the other wrapper object itself, not its proxy, to Module1.buod, and stores
            // the proxy it returns as this wrapper's own.
            this.m_proxy = Module1.buod(other);
            GC.KeepAlive(this);
        }

        internal DirectContext3DGraphicsData(DirectContext3DGraphicsType graphicsType, String graphicsId)
        {
            // graphicsType and graphicsId go to Module1.buod as given; the returned proxy is owned
            // by this wrapper.
            this.m_proxy = Module1.buod(graphicsType, graphicsId);
            GC.KeepAlive(this);
        }

        internal DirectContext3DGraphicsData()
        {
            // Parameterless overload of Module1.buod; the KeepAlive below keeps the wrapper
            // reachable until the assignment completes.
            this.m_proxy = Module1.buod();
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Reached only when Dispose was not called.
        /// </summary>
        ~DirectContext3DGraphicsData()
        {
            this.ReleaseUnmanagedResources(false);
        }
        
        /// <summary>
        /// Releases unmanaged resources
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            // Only an explicit Dispose releases the proxy, because during finalization it may
            // already have been finalized.
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.DirectContext3D.DirectContext3DGraphicsDataProxy proxy = this.m_proxy;
                if (proxy != null)
                {
                    proxy.Dispose();
                }
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Tells whether the .NET object is still connected to a valid native object.
        /// </summary>
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads m_proxy directly, so it must be non-null.
                Boolean _retValue = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return _retValue;
            }
        }
        
        internal Autodesk.Revit.Proxy.DB.DirectContext3D.DirectContext3DGraphicsDataProxy getProxy()
        {
            return this.m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.DirectContext3D.DirectContext3DGraphicsDataProxy getProxyAsDirectContext3DGraphicsDataProxy()
        {
            // Returns the same reference as getProxy.
            return this.m_proxy;
        }

        #region IDisposable Members
        /// <summary>
        /// disposing marks an explicit Dispose. Only that path suppresses the finalizer.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposing)
        {
            if (disposing)
            {
                this.ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }
        #endregion
    }
}
