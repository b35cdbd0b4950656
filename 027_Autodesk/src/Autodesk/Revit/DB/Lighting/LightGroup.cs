/*
 * Managed handle for a native LightGroupProxy, reached either through an owned pointer or, when
 * nothing is owned, through a weak reference whose lookup validates the object. An explicit
 * Dispose deletes the owned object and then disposes the weak reference in a finally block. The
 * finalizer path skips the delete and, if an application pointer exists, hands the object to
 * ValteVioPreviewCpp.whenCsDisposed. Both paths clear the owned pointer, so releasing twice does
 * nothing more.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Lighting
{
    public partial class LightGroup : IDisposable
    {
        private readonly Autodesk.Revit.LightGroupProxyWeakRef m_wpRefObject;

        /// <summary>
        /// Non-null only while this wrapper owns the native object.
        /// </summary>
        unsafe private LightGroupProxy* m_pOwnedObject;

        unsafe void DisposeManagedResources() { ReleaseUnmanagedResources(true); }
        unsafe void DisposeUnmanagedResources() { ReleaseUnmanagedResources(false); }

        unsafe protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            LightGroupProxy* thePtr = m_pOwnedObject;
            if(thePtr != null)
            {
                if(disposing==true)
                {
                    LightGroupProxy* tmpPtr = thePtr;
                    // One deleting destructor: the proxy is destroyed, then its memory freed.
                    Module1.DeleteLightGroup(tmpPtr, 1u);
                }
                else if(ValteVioPreviewSettings.GetCPPPtr() != null)
                {
                    // On the finalizer path the object is not deleted here but passed with the
                    // command state to whenCsDisposed; with no application pointer it is only
                    // forgotten.
                    RevitApplication* app = ValteVioPreviewSettings.GetCPPPtr();
                    ValteVioPreviewCpp.whenCsDisposed(app->getCommandState(), thePtr);
                }

                m_pOwnedObject = null;
            }
        }

        unsafe private protected LightGroupProxy* getNativeObject()
        {
            LightGroupProxy* object_;
            if(m_pOwnedObject != null)
            {
                object_ = m_pOwnedObject;
            }
            else
            {
                // Reached when nothing is owned, including after disposal.
                object_ = (LightGroupProxy*) m_wpRefObject.getValidPtr();
            }

            return object_;
        }

        unsafe internal global::LightGroupProxy* getNativeObjectAsLightGroupProxy() { return (LightGroupProxy*) getNativeObject(); }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                try
                {
                    DisposeManagedResources();
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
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
