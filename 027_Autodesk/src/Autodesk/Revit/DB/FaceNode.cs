/*
 * Wraps a native FaceNode as a RenderNode, casting the pointer to the base type, and inserts an
 * overridable release step ahead of RenderNode's disposal. Dispose goes through the private
 * ReleaseOnDispose or ReleaseOnFinalize helper for its flag and then calls base.Dispose with that
 * same flag.
 */
namespace Autodesk.Revit.DB
{
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class FaceNode : RenderNode
    {
        // Methods
        internal unsafe FaceNode(global::FaceNode* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::RenderNode*) @object, owned)
        {
        }

        /// <summary>
        /// No ownership flag is passed here, so the base overload decides how the pointer is held.
        /// </summary>
        internal unsafe FaceNode(global::FaceNode* @object) : base((global::RenderNode*) @object)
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
            // Both branches put base.Dispose in a finally block, so RenderNode's disposal still
            // runs even if this class's step throws.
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
