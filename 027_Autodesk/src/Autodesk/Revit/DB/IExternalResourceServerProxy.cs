/*
 * Proxy for a native IExternalResourceServer, built on IExternalServerProxy by casting the pointer
 * to IExternalServer*. It adds its own overridable release step, run through private
 * ReleaseOnDispose and ReleaseOnFinalize helpers. That step runs before
 * IExternalServerProxy.Dispose releases the owned server and, on the true path, the weak
 * reference.
 */
namespace Autodesk.Revit.DB
{
    using Autodesk.Revit.DB.ExternalService;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using IExternalServerProxy = global::Autodesk.Revit.DB.ExternalService.IExternalServerProxy;

    internal partial class IExternalResourceServerProxy : IExternalServerProxy, IExternalResourceServer
    {
        // Methods
        internal unsafe IExternalResourceServerProxy(global::IExternalResourceServer* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::IExternalServer*) @object, owned)
        {
        }

        /// <summary>
        /// Calls the base constructor without an ownership flag.
        /// </summary>
        internal unsafe IExternalResourceServerProxy(global::IExternalResourceServer* @object) : base((global::IExternalServer*) @object)
        {
        }

        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Example: Dispose(true) runs this class's release step, then
            // IExternalServerProxy.Dispose(true), which releases the owned server and disposes the
            // ExternalServerWeakRef in its own finally block.
            if (disposing)
            {
                try
                {
                    this.ReleaseOnDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    this.ReleaseOnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
