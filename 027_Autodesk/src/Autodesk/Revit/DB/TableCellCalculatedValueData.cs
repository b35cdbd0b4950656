using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
   /// <summary>
   /// Wraps a calculated cell value that is either owned directly or reached through a weak pointer
   /// to table data.
   /// </summary>
   public partial class TableCellCalculatedValueData : IDisposable
   {
      /// <summary>
      /// Fallback used when no owned object is set; disposed only on the explicit disposal path.
      /// </summary>
      private readonly TableDataWeakPointerHolder m_wpRefObject;
      /// <summary>
      /// Owned native object, or null when this instance only borrows through the weak pointer or
      /// has been released.
      /// </summary>
      private unsafe global::TableCellCalculatedValueData* m_pOwnedObject;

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
         global::TableCellCalculatedValueData* pOwnedObject = m_pOwnedObject;
         if (pOwnedObject != null)
         {
            // On explicit disposal the native object is destroyed and then deallocated, in that
            // order.
            if (disposing)
            {
               global::TableCellCalculatedValueData* pObj = pOwnedObject;
               Module1.TableCellCalculatedValueDataDestructor(pObj);
               Module1.TableCellCalculatedValueDataDeallocate(pObj);
            }
            else
            {
               // Only garbage collected case, should not happen often
               if (Module1.RevitApplicationGetApplication() != null) // Not happen after application is shut down
               {
                  // During finalization the object is queued to the application's garbage
                  // collector, and only while the application still exists.
                  RevitApplication* pApp = Module1.RevitApplicationGetApplication();
                  pOwnedObject = m_pOwnedObject;
                  Module1.ValteVioGarbageCollectorQueueTableCellCalculatedValueData(Module1.RevitApplicationGetGarbageCollector(pApp), pOwnedObject);
               }
            }
            // Cleared on both paths so a repeated release does nothing.
            m_pOwnedObject = null;
         }
      }

      /// <summary>
      /// Given a C# object, return the raw pointer to the embedded native object.
      /// </summary>
      /// <returns>The raw pointer.</returns>
      /// <exception cref="Autodesk.Revit.Exceptions.ObjectNotFoundException">
      /// Thrown if the garbage collector has deleted the underlying native object.
      /// </exception>
      private protected unsafe global::TableCellCalculatedValueData* getNativeObject()
      {
         // An owned pointer takes priority; the weak holder is consulted only when nothing is
         // owned.
         global::TableCellCalculatedValueData* pOwnedObject = m_pOwnedObject;
         if (pOwnedObject == null)
            return m_wpRefObject.getValidPtr();
         return pOwnedObject;
      }

      /// <summary>
      /// Given a C# object, return the raw pointer to the embedded native object.
      /// If the object is deleted, meta data is still available as well as some "local" properties on the managed instance
      /// </summary>
      /// <returns>The raw pointer.</returns>
      internal unsafe global::TableCellCalculatedValueData* getNativeObjectAsTableCellCalculatedValueData()
      {
          return getNativeObject();
      }

      #region Disposal framework
      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
         // On explicit disposal the owned object is released first, then the weak reference, even
         // if the first step throws.
         if (disposing)
         {
            try
            {
               Destruct();
            }
            finally
            {
               // The weak holder is not disposed on the finalizer path, because it may already
               // have been finalized itself.
               m_wpRefObject.Dispose();
            }
         }
         else
         {
            // Finalization touches only the owned object; the weak holder finalizes on its own.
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
