/*
 * Wraps a native MaterialNode as a RenderNode, casting the pointer to the base native type.
 * Disposal runs this class's release step through a private helper chosen by the flag, then calls
 * RenderNode's Dispose with the same flag.
 */
namespace Autodesk.Revit.DB
{
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class MaterialNode : RenderNode
    {
        // Methods
        internal unsafe MaterialNode(global::MaterialNode* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::RenderNode*) @object, owned)
        {
        }

        /// <summary>
        /// Calls the base constructor without an ownership flag.
        /// </summary>
        internal unsafe MaterialNode(global::MaterialNode* @object) : base((global::RenderNode*) @object)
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
            // Example: Dispose(true) runs ReleaseOnDispose, which calls
            // ReleaseUnmanagedResources(true), and then RenderNode.Dispose(true) in a finally
            // block, so the base step runs even if the first one throws.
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
