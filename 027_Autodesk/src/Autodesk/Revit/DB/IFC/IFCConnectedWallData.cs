/*
 * Owns one native IFCConnectedWallData pointer for the lifetime of the managed object. The
 * constructor takes the pointer and rejects null. ReleaseUnmanagedResources frees the pointer at
 * most once, because it clears the field afterwards. Explicit Dispose destroys and deletes the
 * native object at once. The finalizer calls Dispose(false), which passes the pointer to the Revit
 * application's deferred deleter instead. After release, both accessors return null.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB.IFC
{
    public class IFCConnectedWallData : System.IDisposable
    {
#region Construction / Destruction

        private unsafe global::IFCConnectedWallData* m_pOwnedObject;

        internal unsafe IFCConnectedWallData(global::IFCConnectedWallData* @object)
        {
            m_pOwnedObject = @object;
    
            // The field is assigned before this check, so a null argument leaves it null, and the
            // constructor then throws ArgumentNullException naming the object parameter.
            if (@object == null)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("n:\\build\\2013_lt_x64_inst_20130531_0300\\source\\api\\valtevio\\gensrc\\APIExporterIFC.cpp", 2246, "Autodesk::Revit::DB::IFC::IFCConnectedWallData::IFCConnectedWallData"), "object");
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
            global::IFCConnectedWallData* cppObject = m_pOwnedObject;
            if (cppObject != null)
            {
                if (disposing)
                {
                    // Destroy runs before delete; reversing the two would run the destroy step on
                    // freed memory.
                    global::IFCConnectedWallData* cppObjectLocal = cppObject;
                    Module1.DestroyIFCConnectedWallData(cppObjectLocal);
                    Module1.delete(cppObjectLocal);
                }
                else
                {
                    // If GetRevitApplication returns null, nothing is scheduled, yet the field is
                    // still cleared below.
                    if (Module1.GetRevitApplication() != null)
                    {
                        RevitApplication* pRvtApp = Module1.GetRevitApplication();
                        cppObject = m_pOwnedObject;
                        Module1.ScheduleDeleteIFCConnectedWallData(Module1.GetDeferredDeleter(pRvtApp), cppObject);
                    }
                }
    
                // Clearing the pointer makes a second Dispose, or a later finalizer call, do
                // nothing.
                m_pOwnedObject = null;
            }
        }

#endregion
        
#region Resource Accessors

        private protected unsafe global::IFCConnectedWallData* getNativeObject()
        {
            return m_pOwnedObject;
        }

        internal unsafe global::IFCConnectedWallData* getNativeObjectAsIFCConnectedWallData()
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

        ~IFCConnectedWallData()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
#endregion
    }
}
