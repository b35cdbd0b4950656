using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Defines the settings used during rendering.
    /// </summary>
   public partial class RenderingSettings : IDisposable
   {
      /// <summary>
      /// Native render settings pointer, non-null from construction.
      /// </summary>
      private unsafe GRenderSettings* m_pOwnedObject;

      /// <summary>
      /// Internal constructor only; creation handled from C++ side
      /// </summary>
      internal unsafe RenderingSettings(GRenderSettings* @object)
      {
         // The pointer is stored before the null check, so the field holds null if the constructor
         // throws.
         m_pOwnedObject = @object;
         // A null native pointer is rejected at construction.
         if (@object == null)
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(
             new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIGRenderSettings.cpp", 1438, "Autodesk::Revit::DB::RenderingSettings::RenderingSettings"), "object");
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
      /// Given a C# object, return the raw pointer to the embedded native object.
      /// </summary>
      /// <returns>The raw pointer.</returns>
      private protected unsafe GRenderSettings* getNativeObject()
      {
         // The raw pointer is returned as stored, with no check.
         return m_pOwnedObject;
      }

      /// <summary>
      /// Given a C# object, return the raw pointer to the embedded native object.
      /// If the object is deleted, meta data is still available as well as some "local" properties on the managed instance
      /// </summary>
      /// <returns>The raw pointer.</returns>
      internal unsafe GRenderSettings* getNativeObjectAsGRenderSettings()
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
         // True means explicit disposal and false means finalization; both go through
         // ReleaseUnmanagedResources.
         if (disposing)
            Destruct();
         else
            FinalizeNative();
      }
        
      //!< Explicit disposal call
      /// <summary>
      /// Explicit disposal.  Releases all managed and ummanaged resources.
      /// </summary>
      public void Dispose()
      {
         Dispose(true);
         // Finalization is suppressed only after Dispose(true) returns.
         GC.SuppressFinalize(this);
      }
            
      #endregion
   }
}
