/*
 * Tracks a native LightGroupProxy through an opaque weak-pointer block that is read as a
 * ProxyLink. getValidPtr checks the block, looks up the current proxy through ProxyLink, and
 * checks the result before returning it. Disposal, whether explicit or from a finalizer, ends the
 * proxy link with stopProxying and nulls the block pointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.Revit
{
    unsafe internal class LightGroupProxyWeakRef : IDisposable
    {
        private NativeBlock0324* m_weakPtr;

        private void DisposeManagedResources() { deleteWeakPointer(); }
        private void DisposeUnmanagedResources() { deleteWeakPointer(); }

        internal LightGroupProxy* getValidPtr()
        {
            // The block is checked before it is dereferenced for the lookup.
            ValteVioCppCli.DelayLoadedInstanceReferenceChecks.validateManagedInstance(m_weakPtr);

            LightGroupProxy* wpPtr = (LightGroupProxy*) ((ProxyLink*) m_weakPtr)->lookup();

            // The looked-up pointer is checked as well before callers such as
            // LightGroup.getNativeObject use it.
            ValteVioCppCli.DelayLoadedInstanceReferenceChecks.validateNativeInstance(wpPtr);
            return wpPtr;
        }

        private void deleteWeakPointer()
        {
            try
            {
                NativeBlock0324* tmpPtr = m_weakPtr;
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
                // In finally so the field is nulled even if stopProxying throws; repeat calls then
                // find null and do nothing.
                m_weakPtr = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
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
