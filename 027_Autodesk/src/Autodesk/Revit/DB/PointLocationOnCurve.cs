/*
 * Wraps a native PointLocationOnCurve that the instance either owns through a raw pointer or only
 * refers to through a weak pointer holder. Readers get the native object from getNativeObject,
 * which prefers the owned pointer. Dispose(true) destroys and frees the owned object, then
 * disposes the holder. The finalizer path instead hands the pointer to the running application's
 * GC pool.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    public unsafe partial class PointLocationOnCurve : IDisposable
    {
        private readonly WeakPointerHolder2 m_wpRefObject;
        /// <summary>
        /// Null when the object is only referenced or has already been released.
        /// </summary>
        private global::PointLocationOnCurve* m_pOwnedObject;

        ~PointLocationOnCurve()
        {
            Dispose(false);
        }

        protected unsafe virtual void ReleaseUnmanagedResources(bool disposing)
         {
              global::PointLocationOnCurve* swigCPtr = m_pOwnedObject;
              if (swigCPtr != null)
              {
                   // On explicit disposal the native destructor runs before its memory is freed.
                   if (disposing)
                   {
                        global::PointLocationOnCurve* native = swigCPtr;
                        NativeModule.DestroyPointLocationOnCurve(native);  
                        NativeModule.DeletePointLocationOnCurve((void*) native);                   
                   }
                   else if (NativeModule.GetRunningApplication() != null)
                   {
                        // Finalizer path: the pointer is queued in the application's pool; if no
                        // application is running, nothing is released.
                        RevitApplication* ptr = NativeModule.GetRunningApplication();
                        swigCPtr = m_pOwnedObject;
                        NativeModule.DisposedPointLocationOnCurve(NativeModule.GetGCPool(ptr), swigCPtr);
                   }
                   // Clearing the pointer makes a second release do nothing.
                   m_pOwnedObject = null;
              }
         }

         private protected unsafe global::PointLocationOnCurve* getNativeObject()
         {
              global::PointLocationOnCurve* native = m_pOwnedObject;
              // Without an owned object, the weak holder supplies the pointer.
              return native == null ? m_wpRefObject.getValidPtr() : native;
         }

         internal unsafe global::PointLocationOnCurve* getNativeObjectAsPointLocationOnCurve()
        {
            return getNativeObject();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block still disposes the weak holder if release throws.
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    ((IDisposable) m_wpRefObject).Dispose();
                }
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
    }
}
