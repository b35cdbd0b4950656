/*
 * Managed face handle backed either by an owned native TessellatedFace or by a weak reference to
 * one held elsewhere. getNativeObject returns the owned pointer when present and otherwise
 * delegates to m_wpRefObject.getValidPtr. An explicit Dispose releases an owned face through
 * Module1.ReleaseTessellatedFace and then disposes the weak reference in a finally block, while
 * finalization only passes an owned face to ValteVioPreviewCpp.whenCsDisposed.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public partial class TessellatedFace : IDisposable
    {
        private readonly Autodesk.Revit.TessellatedFaceWeakRef m_wpRefObject;

        unsafe private global::TessellatedFace* m_pOwnedObject;

        unsafe void DisposeManagedResources() { ReleaseUnmanagedResources(true); }
        unsafe void DisposeUnmanagedResources() { ReleaseUnmanagedResources(false); }

        unsafe protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::TessellatedFace* theTessellatedFace = m_pOwnedObject;
            // With no owned face there is nothing to release; the weak reference is handled
            // separately by Dispose.
            if(theTessellatedFace != null)
            {
                if(disposing==true)
                {
                    global::TessellatedFace* ownedFace = theTessellatedFace;
                    // One deleting destructor: the face is destroyed, then its memory freed.
                    Module1.ReleaseTessellatedFace(ownedFace, 1u);
                }
                else if(ValteVioPreviewSettings.GetCPPPtr() != null)
                {
                    RevitApplication* revitApp = ValteVioPreviewSettings.GetCPPPtr();
                    ValteVioPreviewCpp.whenCsDisposed(revitApp->getCommandState(), theTessellatedFace);
                }

                // Cleared so a later getNativeObject call falls through to the weak reference.
                m_pOwnedObject = null;
            }
        }

        unsafe private protected global::TessellatedFace* getNativeObject()
        {
            if(m_pOwnedObject != null)
            {
                return m_pOwnedObject;
            }

            // Reached when nothing is owned, including after the owned face was released.
            return m_wpRefObject.getValidPtr();
        }

        unsafe internal global::TessellatedFace* getNativeObjectAsTessellatedFace() { return getNativeObject(); }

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
                    // Runs even if releasing the owned face throws.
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
