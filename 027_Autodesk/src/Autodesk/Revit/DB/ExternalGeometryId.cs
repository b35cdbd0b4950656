/*
 * Wraps an ExternalGeometryIdProxy, built either from an existing proxy or from a string, and
 * gives it value equality. The == and != operators route to Equals, which compares the Id of both
 * wrappers. GetHashCode hashes that same Id, so equal ids hash alike in dictionaries and sets.
 * Disposal runs Dispose(true), then __dtor__, then ReleaseUnmanagedResources(true), the only path
 * that disposes the proxy.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy.DB;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    using ExternalGeometryIdProxy = global::Autodesk.Revit.Proxy.DB.ExternalGeometryIdProxy;
    public partial class ExternalGeometryId: System.IDisposable
    {
        internal ExternalGeometryIdProxy m_proxy;

        internal ExternalGeometryId(object proxy)
        {
            m_proxy = proxy as ExternalGeometryIdProxy;
        }

        public ExternalGeometryId(string externalGeometryId)
        {
            // Module1.ToExternalGeometryIdProxy turns the string into the proxy that this wrapper
            // then disposes.
            m_proxy = Module1.ToExternalGeometryIdProxy(externalGeometryId);
            System.GC.KeepAlive(this);
        }

        private void __dtor__()
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        private void __finalize__()
        {
            ReleaseUnmanagedResources( false );
        }

        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            if ( disposing )
            {
                m_proxy?.Dispose();
            }
            System.GC.KeepAlive( this );
        }

        /// <summary>
        /// MarshalAs U1 marshals the bool result as a single byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(ExternalGeometryId first, ExternalGeometryId second)
        {
            // Two nulls compare equal. A null first operand against a non-null second gives false,
            // so Equals is never called on null.
            if (object.ReferenceEquals(first, null))
            {
                return object.ReferenceEquals(second, null);
            }
            return first.Equals(second);
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(ExternalGeometryId first, ExternalGeometryId second) { return !(first == second); }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if(null == obj)
            {
                return false;
            }
            // An object that is not an ExternalGeometryId casts to null and compares unequal.
            ExternalGeometryId castedId = obj as ExternalGeometryId;
            if (object.ReferenceEquals(castedId, null))
            {
                System.GC.KeepAlive(this);
                return false;
            }

            // Equality rests only on Id, so two distinct wrappers with equal Id values are equal.
            bool result = this.Id.Equals(castedId.Id);
            System.GC.KeepAlive(this);
            return result;
        }

        public override int GetHashCode()
        {
            // Hashing the same Id that Equals compares keeps equal objects at equal hash codes.
            int result = this.Id.GetHashCode();
            System.GC.KeepAlive(this);
            return result;
        }

        public bool IsValidObject { get { bool result = m_proxy.IsValidObject; System.GC.KeepAlive(this); return result; } }

        internal ExternalGeometryIdProxy getProxy() { return m_proxy; }
        internal ExternalGeometryIdProxy getProxyAsExternalGeometryIdProxy() { return m_proxy; }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.__dtor__();
            }
            else
            {
                this.__finalize__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
