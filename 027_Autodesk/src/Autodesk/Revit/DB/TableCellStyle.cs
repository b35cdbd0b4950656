using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
   /// <summary>
   /// Represents the options related to text and appearance within a single table cell.
   /// </summary>
   public class TableCellStyle : IDisposable
   {
      /// <summary>
      /// Owned native object, or null once it has been released; a non-null value means this
      /// wrapper must release it exactly once.
      /// </summary>
      private unsafe global::TableCellStyle* m_pOwnedObject;

      /// <summary>
      /// Internal constructor only; creation handled from C++ side
      /// </summary>
      internal unsafe TableCellStyle(global::TableCellStyle* @object)
      {
         // The pointer is stored before the null check, so the field holds null if the constructor
         // throws.
         m_pOwnedObject = @object;
         // A null native pointer is rejected here, so a constructed instance starts with a
         // non-null owned object.
         if (@object == null)
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(
             new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APITableData.cpp", 958, "Autodesk::Revit::DB::TableCellStyle::TableCellStyle"), "object");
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
         // The field is read into a local so the branches below act on one value while the field
         // is cleared at the end.
         global::TableCellStyle* pOwnedObject = m_pOwnedObject;
         // A null field means the object was already released, so a second Dispose or a finalize
         // after Dispose does nothing.
         if (pOwnedObject != null)
         {
            // On explicit disposal the native object is destroyed and its memory freed right here,
            // on the calling thread.
            if (disposing)
            {
               global::TableCellStyle* pObj = pOwnedObject;
               // The destructor must run before deallocation, because deallocation only returns
               // the memory.
               Module1.TableCellStyleDestructor(pObj);
               Module1.TableCellStyleDeallocate(pObj);
            }
            else
            {
               // Only garbage collected case, should not happen often
               if (Module1.RevitApplicationGetApplication() != null) // Not happen after application is shut down
               {
                  // On finalization the object is not freed on the finalizer thread; it is queued
                  // to the application's garbage collector instead.
                  RevitApplication* pApp = Module1.RevitApplicationGetApplication();
                  pOwnedObject = m_pOwnedObject;
                  Module1.ValteVioGarbageCollectorQueueTableCellStyle(Module1.RevitApplicationGetGarbageCollector(pApp), pOwnedObject);
               }
            }
            // Clearing the pointer on both paths keeps release idempotent; after this, both
            // pointer getters return null.
            m_pOwnedObject = null;
         }
      }

      /// <summary>
      /// Given a C# object, return the raw pointer to the embedded native object.
      /// </summary>
      /// <returns>The raw pointer.</returns>
      private protected unsafe global::TableCellStyle* getNativeObject()
      {
         // Returns null after disposal; callers must check before dereferencing.
         return m_pOwnedObject;
      }

      /// <summary>
      /// Given a C# object, return the raw pointer to the embedded native object.
      /// If the object is deleted, meta data is still available as well as some "local" properties on the managed instance
      /// </summary>
      /// <returns>The raw pointer.</returns>
      internal unsafe global::TableCellStyle* getNativeObjectAsTableCellStyle()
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
         // the native object directly.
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
         // Finalization is suppressed only after Dispose(true) returns, so if release throws, the
         // finalizer can still run later.
         GC.SuppressFinalize(this);
      }
            
      #endregion
   }
}
