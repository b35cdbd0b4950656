/*
 * Holds an owned pointer to a native LineSeg and releases it through ReleaseUnmanagedResources. An
 * explicit Dispose frees it with LineSeg's operator delete, while the finalizer path hands it to
 * ValteVioPreviewCpp.whenCsDisposed when ValteVioPreviewSettings.GetCPPPtr is non-null.
 * getNativeObject returns the stored pointer with no fallback, so it is null after release.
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
    /// <summary>
    /// Defines a individual line segment or space making up LinePattern
    /// </summary>
    public partial class LinePatternSegment : IDisposable
    {
        
        unsafe private LineSeg* m_pOwnedObject;

        unsafe void DisposeManagedResources() { ReleaseUnmanagedResources(true); }
        unsafe void DisposeUnmanagedResources() { ReleaseUnmanagedResources(false); }

        unsafe protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            LineSeg* thePtr = m_pOwnedObject;
            // Because the field is cleared after release, this check turns a second release into a
            // no-op.
            if(thePtr != null)
            {
                if(disposing==true)
                {
                    // Only the operator delete is called here.
                    LineSeg.Operator.delete(thePtr);
                }
                else if(ValteVioPreviewSettings.GetCPPPtr() != null)
                {
                    // m_pOwnedObject still equals thePtr here, since it is only cleared after this
                    // branch.
                    ValteVioPreviewCpp.whenCsDisposed(ValteVioPreviewSettings.GetCPPPtr()->getCommandState(), m_pOwnedObject);
                }

                m_pOwnedObject = null;
            }
        }

        unsafe private protected LineSeg* getNativeObject()
        {
            // The cast keeps the field's type; callers must expect null after disposal.
            return (LineSeg*) m_pOwnedObject;
        }

        unsafe internal LineSeg* getNativeObjectAsLineSeg() { return (LineSeg*) getNativeObject(); }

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
