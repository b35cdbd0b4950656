/*
 * Holds an owned pointer to a native LinePattern and releases it once. There is no fallback
 * lookup, so getNativeObject returns whatever m_pOwnedObject holds, which is null after disposal.
 * An explicit Dispose deletes the pattern through Module1, while finalization passes it to
 * ValteVioPreviewCpp.whenCsDisposed when an application pointer is available.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// This class is used to define a line pattern, which can be used to define Line Pattern
    /// </summary>
    public partial class LinePattern : IDisposable
    {
        
        unsafe private global::LinePattern* m_pOwnedObject;

        unsafe void DisposeManagedResources() { ReleaseUnmanagedResources(true); }
        unsafe void DisposeUnmanagedResources() { ReleaseUnmanagedResources(false); }

        unsafe protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::LinePattern* theLinePattern = m_pOwnedObject;
            // Null after a previous release, so repeated calls do nothing.
            if(theLinePattern != null)
            {
                if(disposing==true)
                {
                    global::LinePattern* tmpLinePattern = theLinePattern;
                    // One deleting destructor: the pattern is destroyed, then its memory freed.
                    Module1.DeleteLinePattern(tmpLinePattern, 1u);
                }
                else if(ValteVioPreviewSettings.GetCPPPtr() != null)
                {
                    // On the finalizer path the pattern is not deleted; with no application
                    // pointer this branch is skipped and the pointer is just cleared below.
                    RevitApplication* app = ValteVioPreviewSettings.GetCPPPtr();
                    ValteVioPreviewCpp.whenCsDisposed(app->getCommandState(), theLinePattern);
                }

                m_pOwnedObject = null;
            }
        }

        unsafe private protected global::LinePattern* getNativeObject()
        {
            // With no weak-reference fallback, callers get null once the pattern has been
            // released.
            return m_pOwnedObject;
        }

        unsafe internal global::LinePattern* getNativeObjectAsLinePattern() { return (global::LinePattern*) getNativeObject(); }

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
