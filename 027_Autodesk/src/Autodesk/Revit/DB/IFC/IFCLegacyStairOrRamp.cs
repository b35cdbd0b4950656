/*
 * Ties one native IFCLegacyStairOrRamp object to a disposable managed wrapper. The pointer comes
 * in through the internal constructor, which rejects null. Dispose(true) destroys and deletes the
 * object on the calling thread. Dispose(false) instead passes it to the Revit application's
 * deferred deleter when an application is present. Either way the field is cleared, so the object
 * is released at most once and the accessors then return null.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB.IFC
{
    public class IFCLegacyStairOrRamp : System.IDisposable
    {
#region Construction / Destruction

        private unsafe global::IFCLegacyStairOrRamp* m_pOwnedObject;

        internal unsafe IFCLegacyStairOrRamp(global::IFCLegacyStairOrRamp* @object)
        {
            m_pOwnedObject = @object;
    
            if (@object == null)
            {
                // Thrown after the field has already been set to the same null value, so the
                // failed instance holds no pointer.
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("n:\\build\\2013_lt_x64_inst_20130531_0300\\source\\api\\valtevio\\gensrc\\APIExporterIFCAPI.cpp", 1210, "Autodesk::Revit::DB::IFC::IFCLegacyStairOrRamp::IFCLegacyStairOrRamp"), "object");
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
            global::IFCLegacyStairOrRamp* cppObject = m_pOwnedObject;
            if (cppObject != null)
            {
                if (disposing)
                {
                    global::IFCLegacyStairOrRamp* cppObjectLocal = cppObject;
                    Module1.DestroyIFCLegacyStairOrRamp(cppObjectLocal);
                    // Frees the memory that DestroyIFCLegacyStairOrRamp was just called on; the
                    // pointer must not be used after this.
                    Module1.delete(cppObjectLocal);
                }
                else
                {
                    // Scheduling needs the application's deferred deleter, so nothing is queued
                    // when GetRevitApplication returns null.
                    if (Module1.GetRevitApplication() != null)
                    {
                        RevitApplication* pRvtApp = Module1.GetRevitApplication();
                        cppObject = m_pOwnedObject;
                        Module1.ScheduleDeleteIFCLegacyStairOrRamp(Module1.GetDeferredDeleter(pRvtApp), cppObject);
                    }
                }
    
                m_pOwnedObject = null;
            }
        }

#endregion
        
#region Resource Accessors

        private protected unsafe global::IFCLegacyStairOrRamp* getNativeObject()
        {
            return m_pOwnedObject;
        }

        internal unsafe global::IFCLegacyStairOrRamp* getNativeObjectAsIFCLegacyStairOrRamp()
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

        /// <summary>
        /// Public entry point: it performs the explicit release and then suppresses finalization
        /// for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
#endregion
    }
}
