/*
 * Weak handle to a native TessellatedShapeBuilderResult, held as an opaque block that ProxyLink
 * can resolve. getValidPtr validates the managed-side block, resolves it with ProxyLink.lookup,
 * and validates the resulting native pointer before returning it. deleteWeakPointer ends the proxy
 * link once and clears the field, and both Dispose branches route to it.
 */
using System;
using System.Windows.Interop;
using System.Windows.Threading;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.Revit
{
    unsafe internal class TessellatedShapeBuilderResultWeakRef : IDisposable
    {
        private NativeBlock0974* m_weakPtr;

        private void DisposeManagedResources() { deleteWeakPointer(); }
        private void DisposeUnmanagedResources() { deleteWeakPointer(); }

        internal global::TessellatedShapeBuilderResult* getValidPtr()
        {
            // Validation precedes the cast and lookup, so the block is checked before use.
            ValteVioCppCli.DelayLoadedInstanceReferenceChecks.validateManagedInstance(m_weakPtr);

            global::TessellatedShapeBuilderResult* wpPtr = (global::TessellatedShapeBuilderResult*) ((ProxyLink*) m_weakPtr)->lookup();

            ValteVioCppCli.DelayLoadedInstanceReferenceChecks.validateNativeInstance(wpPtr);
            return wpPtr;
        }

        private void deleteWeakPointer()
        {
            try
            {
                NativeBlock0974* tmpPtr = m_weakPtr;
                // A null block means the link was already ended, so a second disposal does
                // nothing.
                if(tmpPtr != null)
                {
	                //  This weak pointer keeps track of which single managed proxy object manages a given unmanaged object.
	                //  When this managed proxy object is being destructed, clean up our mechanism for managed/unmanaged
	                //  object tracking.
                    ProxyLink.stopProxying(tmpPtr, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches call deleteWeakPointer, so the flag changes nothing for this class.
            if(disposing)
            {
                DisposeManagedResources();
            }
            else
            {
                DisposeUnmanagedResources();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
