/*
 * Owns a native IFCAPIGeometryInfo pointer behind the IFCGeometryInfo class, and a null pointer
 * makes the constructor throw ArgumentNullException. ReleaseUnmanagedResources frees the pointer
 * once. When disposing, it calls DestroyIFCAPIGeometryInfo and then delete; otherwise it schedules
 * deletion through the deferred deleter of the current Revit application. In both cases it sets
 * the field to null. getNativeObject and getNativeObjectAsIFCAPIGeometryInfo return that field
 * unchanged.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB.IFC
{
    public class IFCGeometryInfo : System.IDisposable
    {
#region Construction / Destruction

        private unsafe IFCAPIGeometryInfo* m_pOwnedObject;

        internal unsafe IFCGeometryInfo(IFCAPIGeometryInfo* @object)
        {
            m_pOwnedObject = @object;
    
            if (@object == null)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("n:\\build\\2013_lt_x64_inst_20130531_0300\\source\\api\\valtevio\\gensrc\\APIExporterIFCAPI.cpp", 4301, "Autodesk::Revit::DB::IFC::IFCGeometryInfo::IFCGeometryInfo"), "object");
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
            // Snapshot of the field; when it is already null, the method returns without touching
            // native memory.
            IFCAPIGeometryInfo* cppObject = m_pOwnedObject;
            if (cppObject != null)
            {
                if (disposing)
                {
                    IFCAPIGeometryInfo* cppObjectLocal = cppObject;
                    Module1.DestroyIFCAPIGeometryInfo(cppObjectLocal);
                    Module1.delete(cppObjectLocal);
                }
                else
                {
                    // Dispose(false) does not destroy the object here. It passes the pointer to
                    // ScheduleDeleteIFCAPIGeometryInfo along with the application's deferred
                    // deleter.
                    if (Module1.GetRevitApplication() != null)
                    {
                        RevitApplication* pRvtApp = Module1.GetRevitApplication();
                        cppObject = m_pOwnedObject;
                        Module1.ScheduleDeleteIFCAPIGeometryInfo(Module1.GetDeferredDeleter(pRvtApp), cppObject);
                    }
                }
    
                m_pOwnedObject = null;
            }
        }

#endregion
        
#region Resource Accessors

        private protected unsafe IFCAPIGeometryInfo* getNativeObject()
        {
            return m_pOwnedObject;
        }

        internal unsafe IFCAPIGeometryInfo* getNativeObjectAsIFCAPIGeometryInfo()
        {
            return m_pOwnedObject;
        }

#endregion

#region IDisposable Members


        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Explicit disposal calls ReleaseUnmanagedResources directly rather than through
            // _dtor; both lead to the same disposing-true path.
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
            // Runs after Dispose(true) so that no finalization follows the release that just
            // happened.
            System.GC.SuppressFinalize(this);
        }
#endregion
    }
}
