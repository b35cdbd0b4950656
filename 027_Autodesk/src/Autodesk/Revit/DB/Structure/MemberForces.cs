/*
 * Wraps a MemberForcesProxy built from a member-end flag, force and moment, and forwards validity
 * checks to it. Disposal runs Dispose(true), then DisposeManaged, then
 * ReleaseUnmanagedResources(true); that is the only path that disposes the proxy.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using System;

namespace Autodesk.Revit.DB.Structure
{
    using MemberForcesProxy = global::Autodesk.Revit.Proxy.DB.MemberForcesProxy;
    public class MemberForces : IDisposable
    {
        internal MemberForcesProxy m_proxy;

        internal MemberForces(object proxy)
        {
            // The as cast leaves m_proxy null, rather than throwing, when the object is not a
            // MemberForcesProxy.
            m_proxy = proxy as MemberForcesProxy;
        }

        public MemberForces(bool start, XYZ force, XYZ moment)
        {
            m_proxy = new MemberForcesProxy ( start, force, moment );
            GC.KeepAlive(this);
        }

        private void DisposeManaged()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void DisposeUnmanaged()
        {
            ReleaseUnmanagedResources(false);
        }

        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            if (disposing)
            {
                // Copying the field to a local means the null check and Dispose act on one
                // reference.
                MemberForcesProxy proxy = m_proxy;
                if (proxy != null)
                {
                    ((IDisposable)proxy).Dispose();
                }
            }
            GC.KeepAlive(this);
        }

        public bool IsValidObject
        {
            get
            {
                // The result is read before KeepAlive, so the wrapper stays reachable for the
                // whole proxy call.
                bool result = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return result;
            }
        }

        internal MemberForcesProxy getProxy()
        {
            return m_proxy;
        }

        internal MemberForcesProxy getProxyAsMemberForcesProxy()
        {
            return m_proxy;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.DisposeManaged();
                return;
            }
            this.DisposeUnmanaged();
        }

        public void Dispose()
        {
            // DisposeManaged already suppresses finalization, so the next call repeats it.
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
