/*
 * Owns a native export-options object through a pointer supplied at construction, and releases it
 * along one of two paths. Explicit Dispose calls releaseAPIObject, deletes the native object and
 * suppresses finalization. The finalizer does not delete: when a current application exists, it
 * passes the pointer to keepAlive on that application's global object. Both paths null the
 * pointer, so any later release finds nothing to do.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    public partial class IFCExportOptions: IDisposable
    {
        /// <summary>
        /// The pointer is stored before the null check, so a null argument leaves the field null
        /// when the exception is thrown.
        /// </summary>
        unsafe internal IFCExportOptions(global::IFCExportOptions* @object) {
            m_pOwnedObject=@object;
            if (@object == null) {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIIFCExporter.cpp", 33, "Autodesk::Revit::DB::IFCExportOptions::IFCExportOptions"), "object");
            }
        }
        protected virtual unsafe void ReleaseUnmanagedResources([In, MarshalAs(UnmanagedType.U1)] bool disposing) {
            global::IFCExportOptions* ptr = m_pOwnedObject;
            if(ptr != null) {
                if(disposing) {
                    global::IFCExportOptions* pObject = ptr;
                    Module1.releaseAPIObject(pObject);
                    Module1.delete((void*)pObject);
                }
                else {
                    // With no current application, the finalizer path drops the pointer without
                    // deleting it or handing it to keepAlive.
                    if(Module1.getCurrentApplication() != null) {
                        RevitApplication* pApplication = Module1.getCurrentApplication();
                        ptr = m_pOwnedObject;
                        Module1.keepAlive(Module1.get_Global(pApplication), ptr);
                    }
                }
                m_pOwnedObject = null;
            }
        }
        ~IFCExportOptions() {
            ReleaseUnmanagedResources(false);
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([In, MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseUnmanagedResources(true);
            }
            else {
                ReleaseUnmanagedResources(false);
            }
        }
        public void Dispose() {
            Dispose(true);
            // Finalization is suppressed because the native object has already been deleted and
            // the pointer nulled.
            GC.SuppressFinalize(this);
        }
        private protected unsafe global::IFCExportOptions* getNativeObject() {
            return m_pOwnedObject;
        }
        unsafe internal global::IFCExportOptions* getNativeObjectAsIFCExportOptions() {
            return m_pOwnedObject;
        }
        unsafe private global::IFCExportOptions* m_pOwnedObject;
    }
}
