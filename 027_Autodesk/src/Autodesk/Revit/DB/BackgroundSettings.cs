using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
   public partial class BackgroundSettings : IDisposable
   {
      /// <summary>
      /// Fallback used when nothing is owned; disposed only on the explicit disposal path.
      /// </summary>
      private readonly RenderingQualityWeakPointerHolder m_wpRefObject;
      /// <summary>
      /// Owned native object, or null when this instance borrows through the weak pointer or has
      /// been released.
      /// </summary>
      private unsafe global::BackgroundSettings* m_pOwnedObject;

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
      /// <exception cref="Autodesk.Revit.Exceptions.ObjectNotFoundException">
      /// Thrown if the garbage collector has deleted the underlying native object.
      /// </exception>
      private protected unsafe global::BackgroundSettings* getNativeObject()
      {
         // An owned pointer takes priority; the weak holder is consulted only when nothing is
         // owned.
         global::BackgroundSettings* pOwnedObject = m_pOwnedObject;
         if (pOwnedObject == null)
            return m_wpRefObject.getValidPtr();
         return pOwnedObject;
      }

      /// <summary>
      /// Given a C# object, return the raw pointer to the embedded native object.
      /// If the object is deleted, meta data is still available as well as some "local" properties on the managed instance
      /// </summary>
      /// <returns>The raw pointer.</returns>
      internal unsafe global::BackgroundSettings* getNativeObjectAsBackgroundSettings()
      {
          return getNativeObject();
      }

      #region Disposal framework
      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
         // The owned object is released before the weak reference, and the weak reference is
         // dropped even if that release throws.
         if (disposing)
         {
            try
            {
               Destruct();
            }
            finally
            {
               // Not reached on the finalizer path, since the holder may already have been
               // finalized.
               m_wpRefObject.Dispose();
            }
         }
         else
         {
            FinalizeNative();
         }
      }
        
      /// <summary>
      /// Explicit disposal call
      /// </summary>
      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }
            
      #endregion
   }
}
