/*
 * Wraps a reinforcement abbreviation tag proxy. ProxyCreator builds the proxy from a tag type and
 * an abbreviation string, or the internal constructor adopts an existing one. Dispose(true)
 * disposes the proxy and suppresses finalization, while the finalizer's non-disposing path leaves
 * it untouched. GC.KeepAlive(this) after each proxy access keeps the wrapper alive for the length
 * of that call.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Proxy.DB.Structure;

namespace Autodesk.Revit.DB.Structure
{
    using ReinforcementAbbreviationTagProxy = global::Autodesk.Revit.Proxy.DB.Structure.ReinforcementAbbreviationTagProxy;
    using ReinforcementAbbreviationTagType = global::Autodesk.Revit.Attributes.ReinforcementAbbreviationTagType;
    public class ReinforcementAbbreviationTag : IDisposable
    {
        /// <summary>
        /// Assigned only in the constructors and kept after disposal.
        /// </summary>
        internal ReinforcementAbbreviationTagProxy m_proxy;

        internal ReinforcementAbbreviationTag(Object proxy)
        {
            // The as cast yields null for a null or mismatched argument, and IsValidObject reads
            // the field without a check.
            m_proxy = proxy as ReinforcementAbbreviationTagProxy;
        }

        public ReinforcementAbbreviationTag(ReinforcementAbbreviationTagType typeTag, string abbreviationTag)
        {
            // typeTag and abbreviationTag reach ProxyCreator unchanged; nothing here checks
            // whether the string is null or empty.
            m_proxy = ProxyCreator.custom_ReinforcementAbbreviationTag_ReinforcementAbbreviationTagType_string(typeTag, abbreviationTag);
            GC.KeepAlive(this);
        }

        ~ReinforcementAbbreviationTag()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Only the disposing path reaches proxy.Dispose, and only when the proxy is non-null.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReinforcementAbbreviationTagProxy proxy = m_proxy;
                if (proxy != null)
                {
                    proxy.Dispose();
                }
            }
            GC.KeepAlive(this);
        }

        public bool IsValidObject
        {
            // The U1 attribute marshals the proxy's result as a one-byte bool.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = this.m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return result;
            }
        }

        internal ReinforcementAbbreviationTagProxy getProxy()
        {
            return m_proxy;
        }

        internal ReinforcementAbbreviationTagProxy getProxyAsReinforcementAbbreviationTagProxy()
        {
            return m_proxy;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
                return;
            }
            this.ReleaseUnmanagedResources(false);
        }

        public void Dispose()
        {
            // m_proxy keeps its reference, so a second Dispose call forwards to the proxy's
            // Dispose again.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
