/*
 * Wraps a native FailureHandlingOptions object that this managed instance owns through a raw
 * pointer. The constructor requires a non-null pointer. Explicit Dispose unregisters dependents
 * and deletes the native object. The finalizer does not delete; it reports the pointer to the
 * running application when one is available. Either way the pointer is then cleared, so further
 * release attempts do nothing.
 */
using System;
using Autodesk.Revit.Exceptions;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Electrical;

namespace Autodesk.Revit.DB
{
    public unsafe partial class FailureHandlingOptions : System.IDisposable
    {
        private unsafe global::FailureHandlingOptions* m_pOwnedObject;


        internal unsafe FailureHandlingOptions(global::FailureHandlingOptions* @object)
        {
            // @object may not be null
            this.m_pOwnedObject = @object;
            // The field is assigned before this check, so when the exception is thrown it already
            // holds null. If the finalizer later runs on that half-built instance,
            // ReleaseUnmanagedResources finds null and returns.
            if (@object == null)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIFailureHandlingOptions.cpp", 35, "Autodesk::Revit::DB::FailureHandlingOptions::FailureHandlingOptions"), "object");
            }
        }

        ~FailureHandlingOptions()
        {
            Dispose(false);
        }

        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::FailureHandlingOptions* localObjPtr55 = m_pOwnedObject;
            if (localObjPtr55 != null)
            {
                if (disposing)
                {
                    global::FailureHandlingOptions* localObjPtr56 = localObjPtr55;
                    // Dependents are unregistered while the native object still exists, and delete
                    // runs only afterwards.
                    global::FailureHandlingOptions.__unregisterDependedReferences((void*)localObjPtr56);
                    global::FailureHandlingOptions.delete(localObjPtr56);
                }
                else
                {
                    // attempt to clean up during garbage collect
                    if (ValteVioPostStartup.getGarbageCollectAvailable() != null)
                    {
                        // getGarbageCollectAvailable is called twice, once to test and once to
                        // use. When it returns null, the native object is left untouched and only
                        // the field is cleared.
                        RevitApplication* localAssemblyPtr35 = ValteVioPostStartup.getGarbageCollectAvailable();
                        localObjPtr55 = m_pOwnedObject;
                        RevitApplication.OWNED_OBJECT_DELETED(RevitApplication.GET_INSTANCE(localAssemblyPtr35), localObjPtr55);
                    }
                }
                // Clearing here means a second Dispose(), or a finalizer after disposal, skips the
                // whole release.
                m_pOwnedObject = null;
            }
        }
        private protected unsafe global::FailureHandlingOptions* getNativeObject()
        {
            return m_pOwnedObject;
        }
        internal unsafe global::FailureHandlingOptions* getNativeObjectAsFailureHandlingOptions()
        {
            return m_pOwnedObject;
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // After an explicit release, finalization is suppressed, so the finalizer's
            // non-deleting path never runs for this instance.
            System.GC.SuppressFinalize(this);
        }
    }
}
