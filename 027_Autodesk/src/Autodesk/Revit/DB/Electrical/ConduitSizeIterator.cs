/*
 * Enumerates ConduitSize values through a ConduitSizeIteratorProxy. Both Current properties lead
 * to GetCurrent, the non-generic one by way of the generic one. SetReference lets internal code
 * attach an object that the iterator keeps reachable for as long as the iterator itself is.
 * Dispose() reaches ReleaseUnmanagedResources(true), which disposes the proxy, while the false
 * path leaves it in place.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Electrical
{
    public partial class ConduitSizeIterator : IEnumerator<ConduitSize>
    {
        internal Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeIteratorProxy m_proxy;

        /// <summary>
        /// Holds whatever SetReference was given. Storing it in a field is enough to keep that
        /// object from being collected while this iterator is reachable.
        /// </summary>
        private object m_reference;

        internal ConduitSizeIterator(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeIteratorProxy;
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
                // The local copy makes the null check and the Dispose call act on one reference.
                Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeIteratorProxy proxy = m_proxy;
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
                // KeepAlive keeps the iterator reachable until the proxy read has finished.
                bool isValidObject = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return isValidObject;
            }
        }

        /// <summary>
        /// Each read calls GetCurrent again and caches nothing. Because the property is virtual, a
        /// subclass can change what both Current properties return.
        /// </summary>
        public virtual ConduitSize Current
        {
            get { return GetCurrent(); }
        }

        /// <summary>
        /// This returns the generic Current, so both views give the same object.
        /// </summary>
        object System.Collections.IEnumerator.Current
        {
            get { return Current; }
        }

        internal void SetReference(object reference)
        {
            m_reference = reference;
        }

        internal Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeIteratorProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeIteratorProxy getProxyAsConduitSizeIteratorProxy()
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
