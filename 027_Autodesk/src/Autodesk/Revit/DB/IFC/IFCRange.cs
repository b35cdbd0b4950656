/*
 * Owns a native IFCRange pointer for a disposable managed object. The constructor stores the
 * pointer and throws ArgumentNullException on null. When disposing, ReleaseUnmanagedResources
 * deletes the pointer straight away; otherwise it hands it to the Revit application's deferred
 * deleter through ScheduleDeleteIFCRange. It clears the field in both cases. getNativeObject and
 * getNativeObjectAsIFCRange return the field, which is null after release.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB.IFC
{
    public class IFCRange : System.IDisposable
    {
#region Construction / Destruction

        private unsafe global::IFCRange* m_pOwnedObject;

        internal unsafe IFCRange(global::IFCRange* @object)
        {
            m_pOwnedObject = @object;
    
            if (@object == null)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("n:\\build\\2013_lt_x64_inst_20130531_0300\\source\\api\\valtevio\\gensrc\\APIExporterIFCAPI.cpp", 101, "Autodesk::Revit::DB::IFC::IFCRange::IFCRange"), "object");
            }
        }

        private void _dtor()
        {
            ReleaseUnmanagedResources(true);
        }

        private void _finalizer()
        {
            ReleaseUnmanagedResources(false);
        }

        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::IFCRange* cppObject = m_pOwnedObject;
            if (cppObject != null)
            {
                if (disposing)
                {
                    // Only delete is called on this path; no separate destroy function runs before
                    // it.
                    Module1.delete(cppObject);
                }
                else
                {
                    // If the application is missing, the pointer is not queued, though the field
                    // is still cleared.
                    if (Module1.GetRevitApplication() != null)
                    {
                        Module1.ScheduleDeleteIFCRange(Module1.GetDeferredDeleter(Module1.GetRevitApplication()), m_pOwnedObject);
                    }
                }
    
                // Leaves the field null, so repeated Dispose calls skip the release entirely.
                m_pOwnedObject = null;
            }
        }

#endregion
        
#region Resource Accessors

        private protected unsafe global::IFCRange* getNativeObject()
        {
            return m_pOwnedObject;
        }

        internal unsafe global::IFCRange* getNativeObjectAsIFCRange()
        {
            return m_pOwnedObject;
        }

#endregion

#region IDisposable Members


        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
            }
            else
            {
                _finalizer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Prevents finalization once Dispose(true) has freed the range.
            System.GC.SuppressFinalize(this);
        }
#endregion
    }
}
