/*
 * Holds a native LossFactor, either as an owned pointer or through a weak-pointer holder. Every
 * native access goes through getNativeObject, which prefers the owned pointer. Disposal follows
 * the standard IDisposable pattern.
 */
namespace Autodesk.Revit.DB.Lighting
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    
    public partial class LossFactor : IDisposable
    {
        
        /// <summary>
        /// When non-null, this wins over the weak reference in getNativeObject.
        /// </summary>
        private unsafe global::LossFactor* m_pOwnedObject;
        
        /// <summary>
        /// Fallback source of the pointer when nothing is owned.
        /// </summary>
        private readonly WeakPointerHolder10 m_wpRefObject;
        
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
        }
        
        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }
        
        private protected unsafe global::LossFactor* getNativeObject()
        {
            // With no owned pointer, the result depends on what getValidPtr yields.
            if ((this.m_pOwnedObject != null))
            {
                return this.m_pOwnedObject;
            }
            else
            {
                return this.m_wpRefObject.getValidPtr();
            }
        }
        

        internal unsafe global::LossFactor* getNativeObjectAsLossFactor()
        {
            return this.getNativeObject();
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(
                [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The finally disposes the weak holder even if the release step throws.
                    this.ReleaseOnDispose();
                }
                finally
                {
                    ((IDisposable)(this.m_wpRefObject)).Dispose();
                }
            }
            else
            {
                // The finalizer path skips the holder, because managed objects may already be
                // finalized.
                this.ReleaseOnFinalize();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Stops a later finalizer from running cleanup a second time.
            GC.SuppressFinalize(this);
        }
    }
}
