/*
 * Owns a native ReferenceWithContext through m_pOwnedObject and releases it with the standard
 * dispose pattern. Explicit Dispose destroys and frees the native object and suppresses
 * finalization. The finalizer path only unmaps the object from the API manager's reference data,
 * and only while an application exists. On either path the pointer is nulled, so release runs at
 * most once.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
namespace Autodesk.Revit.DB 
{
    public unsafe partial class ReferenceWithContext : IDisposable
    {

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::ReferenceWithContext* theObject = m_pOwnedObject;

            // only release it if it has not already been released

            if ( theObject != null )
            {
                if ( disposing )
                {
                    Module1.destroyReferenceWithContext(theObject);
                    Module1.delete( (void*)  theObject );
                }
                else 
                {
                    // During finalization the application may already be gone, so unmapping is
                    // skipped when getApplication returns null. The pointer is still cleared
                    // below.
                    if ( Module1.getApplication() != null )
                    {
                        RevitApplication* application = Module1.getApplication();
                        theObject = m_pOwnedObject;
                        Module1.unmapObjectReferenceData(Module1.getApiManager(application), theObject);
                    }
                }

                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Both accessors return the raw pointer, which is null after release.
        /// </summary>
        private protected global::ReferenceWithContext* getNativeObject()
        {
            return m_pOwnedObject;
        }

        internal global::ReferenceWithContext* getNativeObjectAsReferenceWithContext()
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
            GC.SuppressFinalize(this);
        }

        private global::ReferenceWithContext* m_pOwnedObject;
    }




}
