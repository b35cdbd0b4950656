using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
   /// <summary>
   /// Defines the exposure settings used during rendering.
   /// </summary>
   public partial class RenderingImageExposureSettings : IDisposable
   {
      /// <summary>
      /// Owned native object, or null once it has been released.
      /// </summary>
      private unsafe global::RenderingImageExposureSettings* m_pOwnedObject;

      /// <summary>
      /// Internal constructor only; creation handled from C++ side
      /// </summary>
      internal unsafe RenderingImageExposureSettings(global::RenderingImageExposureSettings* @object)
      {
         // The pointer is stored before the null check, so the field holds null if the constructor
         // throws.
         m_pOwnedObject = @object;
         // A null native pointer is rejected, so a live instance always starts with an object to
         // release.
         if (@object == null)
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(
             new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIGRenderSettings.cpp", 1168, "Autodesk::Revit::DB::RenderingImageExposureSettings::RenderingImageExposureSettings"), "object");
      }

      /// <summary>
      /// Deconstructor
      /// </summary>
      void Destruct()
      {
         this.ReleaseUnmanagedResources(true);
      }

      /// <summary>
      /// Unmanaged resource cleanup
      /// </summary>
      void FinalizeNative()
      {
         this.ReleaseUnmanagedResources(false);
      }

      /// <summary>
      /// Unmanaged resource cleanup helper function
      /// </summary>
      protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
         // The field is read into a local so the branches act on one value while the field is
         // cleared at the end.
         global::RenderingImageExposureSettings* pOwnedObject = m_pOwnedObject;
         // A null field means the object was already released, so repeated calls do nothing.
         if (pOwnedObject != null)
         {
            if (disposing)
            {
               global::RenderingImageExposureSettings* pObj = pOwnedObject;
               // The destructor runs before the memory is released through operator delete.
               Module1.RenderingImageExposureSettingsDestructor(pObj);
               Module1.operator_delete(pObj);
            }
            else
            {
               // Only garbage collected case, should not happen often
               if (Module1.RevitApplicationGetApplication() != null) // Not happen after application is shut down
               {
                  // Finalization queues the object to the application's garbage collector, and
                  // only while the application still exists.
                  RevitApplication* pApp = Module1.RevitApplicationGetApplication();
                  pOwnedObject = m_pOwnedObject;
                  Module1.ValteVioGarbageCollectorQueueRenderingImageExposureSettings(Module1.RevitApplicationGetGarbageCollector(pApp), pOwnedObject);
               }
            }
            // Clearing the pointer on both paths makes release idempotent; the getters return null
            // afterwards.
            m_pOwnedObject = null;
         }
      }

      /// <summary>
      /// Given a C# object, return the raw pointer to the embedded native object.
      /// </summary>
      /// <returns>The raw pointer.</returns>
      private protected unsafe global::RenderingImageExposureSettings* getNativeObject()
      {
         return m_pOwnedObject;
      }

      /// <summary>
      /// Given a C# object, return the raw pointer to the embedded native object.
      /// If the object is deleted, meta data is still available as well as some "local" properties on the managed instance
      /// </summary>
      /// <returns>The raw pointer.</returns>
      internal unsafe global::RenderingImageExposureSettings* getNativeObjectAsRenderingImageExposureSettings()
      {
         return m_pOwnedObject;
      }
        
      #region Disposal framework
      
      /// <summary>
      /// Framework disposal
      /// </summary>
      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
         // True means explicit disposal and false means finalization; only the explicit path frees
         // the object directly.
         if (disposing)
            Destruct();
         else
            FinalizeNative();
      }
        
      
      /// <summary>
      /// Explicit disposal call
      /// </summary>
      public void Dispose()
      {
         Dispose(true);
         // Finalization is suppressed only after disposal succeeds, so a throwing release can
         // still be finalized later.
         GC.SuppressFinalize(this);
      }
            
      #endregion
   }
}
