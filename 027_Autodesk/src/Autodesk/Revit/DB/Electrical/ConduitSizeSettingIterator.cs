/*
 * Enumerates pairs of a string and a ConduitSizes through a ConduitSizeSettingIteratorProxy. On
 * every read, Current builds a new KeyValuePair from GetValue and GetKey, and the non-generic
 * Current boxes that pair. SetReference stores an object that the iterator keeps reachable.
 * Dispose() disposes the proxy through ReleaseUnmanagedResources(true), while the false path
 * leaves the proxy alone.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Electrical
{
    public partial class ConduitSizeSettingIterator : IEnumerator<KeyValuePair<string, ConduitSizes>>
    {
        internal Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeSettingIteratorProxy m_proxy;

        /// <summary>
        /// Read by nothing shown here. Its only effect is to keep the object passed to SetReference
        /// alive for as long as this iterator is.
        /// </summary>
        private object m_reference;

        internal ConduitSizeSettingIterator(object proxy)
        {
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeSettingIteratorProxy;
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
                Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeSettingIteratorProxy proxy = m_proxy;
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
                bool isValidObject = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return isValidObject;
            }
        }

        /// <summary>
        /// Nothing is cached: each read calls GetValue and GetKey again and builds a new pair from
        /// their results.
        /// </summary>
        public virtual KeyValuePair<string, Autodesk.Revit.DB.Electrical.ConduitSizes> Current
        {
            get
            {
                KeyValuePair<string, Autodesk.Revit.DB.Electrical.ConduitSizes> kVP;
                string key;
                // The value is fetched before the key, so if GetValue throws, GetKey is never
                // called.
                ConduitSizes value = GetValue();
                key = GetKey();
                kVP = new KeyValuePair<string, Autodesk.Revit.DB.Electrical.ConduitSizes>(key, value);
                KeyValuePair<string, Autodesk.Revit.DB.Electrical.ConduitSizes> kVP1 = kVP;
                // KeepAlive keeps the iterator, and so its proxy, reachable until both reads are
                // done.
                GC.KeepAlive(this);
                return kVP1;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            // KeyValuePair is a struct, so this cast boxes a copy of the pair built by Current.
            get { return (object)Current; }
        }

        /// <summary>
        /// Replaces any earlier reference. Passing null drops the hold on the previous object.
        /// </summary>
        internal void SetReference(object reference)
        {
            m_reference = reference;
        }

        internal Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeSettingIteratorProxy getProxy()
        {
            return m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeSettingIteratorProxy getProxyAsConduitSizeSettingIteratorProxy()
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
