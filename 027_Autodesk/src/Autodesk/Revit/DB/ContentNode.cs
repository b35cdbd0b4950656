/*
 * Wraps a native ContentNode as a RenderNode and adds its own release step to the disposal chain.
 * Dispose routes through the private ReleaseOnDispose or ReleaseOnFinalize helper, which passes
 * true or false to the overridable ReleaseUnmanagedResources. It then always calls RenderNode's
 * Dispose with the same flag.
 */
namespace Autodesk.Revit.DB
{
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class ContentNode : RenderNode
    {
        // Methods
        internal unsafe ContentNode(global::ContentNode* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::RenderNode*) @object, owned)
        {
        }

        internal unsafe ContentNode(global::ContentNode* @object) : base((global::RenderNode*) @object)
        {
        }

        /// <summary>
        /// Each class in this hierarchy declares its own private helper, so ContentNode's Dispose
        /// reaches this one and not a subclass's.
        /// </summary>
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
            // Base disposal sits in a finally block on both paths, so RenderNode's disposal still
            // runs if this class's step throws.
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
