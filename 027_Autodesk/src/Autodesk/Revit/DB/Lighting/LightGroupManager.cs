/*
 * Owns or references a native LightGroupManager for managed callers. getNativeObject returns the
 * owned pointer when one is held and otherwise asks m_wpRefObject for a validated pointer.
 * ReleaseUnmanagedResources is the single release point: an explicit Dispose deletes an owned
 * manager through Module1, while finalization defers to ValteVioPreviewCpp.whenCsDisposed when
 * ValteVioPreviewSettings supplies an application. Only the explicit path also disposes the weak
 * reference.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;


namespace Autodesk.Revit.DB.Lighting
{
  public partial class LightGroupManager : IDisposable
    {
        private readonly Autodesk.Revit.LightGroupManagerWeakRef m_wpRefObject;

        unsafe private global::LightGroupManager* m_pOwnedObject;

        unsafe void DisposeManagedResources() { ReleaseUnmanagedResources(true); }
        unsafe void DisposeUnmanagedResources() { ReleaseUnmanagedResources(false); }

        unsafe protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::LightGroupManager* theLightGroupManager = m_pOwnedObject;
            // A null owned pointer means the manager is only referenced or already released, so
            // there is nothing to do.
            if(theLightGroupManager != null)
            {
                if(disposing==true)
                {
                    global::LightGroupManager* tmpLightGroupManager = theLightGroupManager;
                    // One deleting destructor: the manager is destroyed, then its memory freed.
                    Module1.DeleteLightGroupManager(tmpLightGroupManager, 1u);
                }
                else if(ValteVioPreviewSettings.GetCPPPtr() != null)
                {
                    RevitApplication* app = ValteVioPreviewSettings.GetCPPPtr();
                    ValteVioPreviewCpp.whenCsDisposed(app->getCommandState(), theLightGroupManager);
                }

                // Cleared in either branch so a later call returns at the null check.
                m_pOwnedObject = null;
            }
        }

        unsafe private protected global::LightGroupManager* getNativeObject()
        {
            global::LightGroupManager* object_;
            if(m_pOwnedObject != null)
            {
                object_ = m_pOwnedObject;
            }
            else
            {
                object_ = (global::LightGroupManager*) m_wpRefObject.getValidPtr();
            }

            return object_;
        }

        unsafe internal global::LightGroupManager* getNativeObjectAsLightGroupManager() { return (global::LightGroupManager*) getNativeObject(); }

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
                    // In finally so the weak link's proxy tracking is stopped even if deleting the
                    // owned manager throws.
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
            // Explicit disposal has already released everything, so the finalizer is suppressed.
            GC.SuppressFinalize(this);
        }
    }
}
