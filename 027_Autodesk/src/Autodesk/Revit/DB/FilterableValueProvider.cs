/*
 * Holds a native value provider in one of two ways: an owned pointer, or a weak handle used as a
 * fallback. getNativeObject hands out whichever one is set. Explicit disposal runs the release
 * hook and then disposes the weak handle. The non-disposing path runs only the hook.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public partial class FilterableValueProvider : IDisposable
    {
        /// <summary>
        /// Source of the native pointer whenever m_pOwnedObject is null. Only the disposing path
        /// disposes this handle.
        /// </summary>
        private readonly global::Autodesk.Revit.WeakFilterableProviderHandle m_wpRefObject;

        /// <summary>
        /// Takes precedence over m_wpRefObject in getNativeObject whenever it is non-null.
        /// </summary>
        unsafe private global::FilterableValueProvider* m_pOwnedObject;

        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Gets the internal member pointer that is managed by this object.
        /// </summary>
        /// <returns>A pointer to the C++ <see cref="!:FilterableValueProvider" /> object.</returns>
        private protected unsafe global::FilterableValueProvider* getNativeObject()
        {
            global::FilterableValueProvider* e = m_pOwnedObject;
            global::FilterableValueProvider* h;
            // A non-null owned pointer is returned directly. Only when it is null is the weak
            // handle asked for a valid pointer.
            if (e != null)
            {
                h = e;
            }
            else
            {
                h = m_wpRefObject.getValidPtr();
            }
            return h;
        }

        /// <summary>
        /// Internal accessor that returns the same pointer as getNativeObject.
        /// </summary>
        internal unsafe global::FilterableValueProvider* getNativeObjectAsFilterableValueProvider()
        {
            return getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block disposes m_wpRefObject even if the release hook throws.
                try
                {
                    ReleaseOnDispose();
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                // This path does not touch m_wpRefObject. The finalization order of managed
                // objects is not guaranteed, so the handle may already have been finalized.
                ReleaseOnFinalize();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose, the finalizer no longer needs to run for this object.
            GC.SuppressFinalize(this);
        }
    }
}
