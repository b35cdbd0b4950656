/*
 * Owns a native TessellatedBuildIssue pointer supplied by internal code. The constructor throws
 * ArgumentNullException for a null pointer, so getNativeObject returns a non-null owned pointer
 * until disposal and null afterwards. ReleaseUnmanagedResources frees the issue through
 * Disposable.delete on an explicit Dispose, or on the finalizer path passes it to
 * ValteVioPreviewCpp.whenCsDisposed when an application pointer exists, and then clears the field.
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
    public class TessellatedBuildIssue : IDisposable
    {
        
        /// <summary>
        /// Non-null from construction until released; there is no weak-reference fallback.
        /// </summary>
        unsafe private global::TessellatedBuildIssue* m_pOwnedObject;

        unsafe internal TessellatedBuildIssue(global::TessellatedBuildIssue* @object)
        {
            m_pOwnedObject = @object;
            if(@object == null)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(
                    new Autodesk.Revit.Exceptions.FunctionId(
                        "d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APITessBuildIssue.cpp",
                        28,
                        "Autodesk::Revit::DB::TessellatedBuildIssue::TessellatedBuildIssue"),
                    "object");
            }
        }

        unsafe void DisposeManagedResources() { ReleaseUnmanagedResources(true); }
        unsafe void DisposeUnmanagedResources() { ReleaseUnmanagedResources(false); }

        unsafe protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::TessellatedBuildIssue* thePtr = m_pOwnedObject;
            // A cleared field means an earlier release already ran, so nothing is freed twice.
            if(thePtr != null)
            {
                if(disposing==true)
                {
                    // Only the disposable delete is used here.
                    global::Autodesk.Revit.Disposable.delete(thePtr);
                }
                else if(ValteVioPreviewSettings.GetCPPPtr() != null)
                {
                    // Reads the field rather than thePtr; the two are equal because clearing
                    // happens only after this branch.
                    ValteVioPreviewCpp.whenCsDisposed(ValteVioPreviewSettings.GetCPPPtr()->getCommandState(), m_pOwnedObject);
                }

                m_pOwnedObject = null;
            }
        }

        unsafe private protected global::TessellatedBuildIssue* getNativeObject()
        {
            return m_pOwnedObject;
        }

        unsafe internal global::TessellatedBuildIssue* getNativeObjectAsTessellatedBuildIssue() { return (global::TessellatedBuildIssue*) getNativeObject(); }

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
            // No finalizer work remains after an explicit Dispose, so finalization is suppressed.
            GC.SuppressFinalize(this);
        }
    }
}
