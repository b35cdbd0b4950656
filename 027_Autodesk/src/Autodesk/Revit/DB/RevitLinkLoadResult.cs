/*
 * Owns a native LinkLoadResult handed in by internal code and releases it at most once. The
 * constructor rejects a null pointer, so a live instance starts with a non-null owned pointer that
 * getNativeObject returns directly. An explicit Dispose deletes the result through Module1, while
 * the finalizer path passes it to ValteVioPreviewCpp.whenCsDisposed when an application pointer is
 * available. Either way the pointer is then cleared, after which getNativeObject returns null.
 */
using System;
using System.Windows.Interop;
using System.Windows.Threading;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
namespace Autodesk.Revit.DB
{
    public partial class RevitLinkLoadResult : IDisposable
    {
        
        unsafe private global::LinkLoadResult* m_pOwnedObject;

        unsafe internal RevitLinkLoadResult(global::LinkLoadResult* @object)
        {
            // Assigned before the check; on null the field holds null and construction fails with
            // nothing to release.
            m_pOwnedObject = @object;
            if(@object == null)
            {
                // The FunctionId carries a location and the constructor name with the exception,
                // and the second argument names the rejected parameter.
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(
                    new Autodesk.Revit.Exceptions.FunctionId(
                        "d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APILinkLoadResults.cpp",
                        41,
                        "Autodesk::Revit::DB::RevitLinkLoadResult::RevitLinkLoadResult"),
                    "object");
            }
        }

        unsafe void DisposeManagedResources() { ReleaseUnmanagedResources(true); }
        unsafe void DisposeUnmanagedResources() { ReleaseUnmanagedResources(false); }

        unsafe protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::LinkLoadResult* thePtr = m_pOwnedObject;
            if(thePtr != null)
            {
                if(disposing==true)
                {
                    global::LinkLoadResult* tmpPtr = thePtr;
                    // One deleting destructor: the result is destroyed, then its memory freed.
                    Module1.DeleteLinkLoadResult(tmpPtr, 1u);
                }
                else if(ValteVioPreviewSettings.GetCPPPtr() != null)
                {
                    RevitApplication* app = ValteVioPreviewSettings.GetCPPPtr();
                    // On the finalizer path the result is not deleted but given with the command
                    // state to whenCsDisposed.
                    ValteVioPreviewCpp.whenCsDisposed(app->getCommandState(), thePtr);
                }

                m_pOwnedObject = null;
            }
        }

        unsafe private protected global::LinkLoadResult* getNativeObject()
        {
            return m_pOwnedObject;
        }

        unsafe internal global::LinkLoadResult* getNativeObjectAsLinkLoadResult() { return (global::LinkLoadResult*) getNativeObject(); }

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
