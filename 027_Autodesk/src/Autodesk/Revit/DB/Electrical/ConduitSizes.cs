/*
 * Wraps a ConduitSizesProxy as an enumerable, disposable collection of ConduitSize. The generic
 * GetEnumerator returns GetConduitSizesIterator. The non-generic path calls GetBasicIEnumerator,
 * which returns that same generic enumerator, so both walks use one iterator. Dispose() ends in
 * ReleaseUnmanagedResources(true), which disposes the proxy when it is non-null, while the false
 * path leaves it alone.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Electrical
{
    public partial class ConduitSizes : IEnumerable<ConduitSize>, IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.Electrical.ConduitSizesProxy m_proxy;

        /// <summary>
        /// A null argument, or one of another type, leaves m_proxy null, and IsValidObject then
        /// throws NullReferenceException.
        /// </summary>
        internal ConduitSizes(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Electrical.ConduitSizesProxy;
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
                // The local copy ensures the null check and the Dispose call use the same
                // reference.
                Autodesk.Revit.Proxy.DB.Electrical.ConduitSizesProxy proxy = m_proxy;
                if (proxy != null)
                {
                    proxy.Dispose();
                }
            }
            GC.KeepAlive(this);
        }

        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // KeepAlive keeps the collection reachable until the proxy has answered.
                bool isValidObject = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return isValidObject;
            }
        }

        /// <summary>
        /// Because this method is virtual and calls the virtual GetEnumerator, overriding either
        /// one changes non-generic enumeration.
        /// </summary>
        internal virtual IEnumerator GetBasicIEnumerator()
        {
            return GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetBasicIEnumerator();
        }

        public virtual IEnumerator<ConduitSize> GetEnumerator()
        {
            return GetConduitSizesIterator();
        }

        internal Autodesk.Revit.Proxy.DB.Electrical.ConduitSizesProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Electrical.ConduitSizesProxy getProxyAsConduitSizesProxy()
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
