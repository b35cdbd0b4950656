using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit
{   
   /// <summary> This is the wrapper class around WeakPointer Native class.
   ///           It is used internally by the API.
   ///           (i.e. It is not exposed to the users of the API.)
   /// </summary>
   internal class ResourceWeakHandle : IDisposable
   {    
      private unsafe NativeStruct49* m_weakPtr;

      internal unsafe ResourceWeakHandle()
      {
         // Starts empty. Until assign is called, deleteWeakPointer does nothing.
         m_weakPtr = null;
      }

      /// <summary>
      /// Replaces the held weak pointer with a new one that refers to the given native object.
      /// </summary>
      /// <param name="pObject">The native object to refer to, or null.</param>
      internal unsafe void assign(global::ExternalResourceBrowserData* pObject)
      {
         // The old weak pointer is deleted first so that assigning again does not leak it. This
         // also leaves m_weakPtr null if the steps below throw.
         deleteWeakPointer();
         // Eight bytes are allocated for the new weak pointer. A null result leads to m_weakPtr
         // staying null rather than an error.
         NativeStruct49* memory = (NativeStruct49*)Module1.@new(8ul);
         bool constructed = false;
         NativeStruct49* weakPtr;
         try
         {
            if (memory != null)
            {
               // A null object is passed on as a null referenceable, so the new weak pointer
               // refers to nothing rather than failing here.
               ReferenceableClass* referenceable = pObject != null ? Module1.evbu((ReferenceableClass*)pObject) : null;
               Module1.evbv((ProxyLink*)memory, referenceable);
               weakPtr = memory;
            }
            else
            {
               weakPtr = null;
            }
            // Set only after evbu and evbv both return. If either throws, the flag stays false.
            constructed = true;
         }
         finally
         {
            // When construction failed, the raw allocation is deleted so it does not leak, and the
            // exception continues to propagate.
            if (!constructed)
            {
               Module1.delete((void*)memory);
            }
         }
         // Assigned only after construction has succeeded, so m_weakPtr never holds a half-built
         // weak pointer.
         m_weakPtr = weakPtr;
      }

      /// <summary>
      /// Gets the native object the weak pointer refers to, validating both the pointer and the object.
      /// </summary>
      internal unsafe global::ExternalResourceBrowserData* getValidPtr()
      {
         // The weak pointer and then the object it yields are each checked by a validation call
         // before use. What happens on null is decided by those calls.
         Module1.validateManagedInstance((void*)m_weakPtr);
         global::ExternalResourceBrowserData* pObject = (global::ExternalResourceBrowserData*)Module1.evbq((ProxyLink*)m_weakPtr);
         Module1.validateNativeInstance((void*)pObject);
         return pObject;
      }

      /// <summary>
      /// Deletes the WeakPointer pointed by m_weakPtr pointer.
      /// </summary>
      private unsafe void deleteWeakPointer()
      {
         // The finally block clears m_weakPtr even if the native call throws, so the same pointer
         // is never passed to ejgt again.
         try
         {
            if (m_weakPtr != null)
            {
               NativeStruct49* _this = m_weakPtr;
               void* _resultLocalVar_;
               // ejgt is called with 1u on the held pointer; its result is not used.
               _resultLocalVar_ = Module1.ejgt(_this, 1u);
            }
         }
         finally
         {
            m_weakPtr = null;
         } 
      }

      /// <summary>
      /// Does the cleanup work for the object. 
      /// This function is called when the object is either disposed or finalized.
      /// The implementation of this function is doing cleanup work in the unmanaged heap memory.
      /// </summary>
      /// <param name="disposing">True if the managed object is being disposed otherwise the managed object is being finalized.</param>
      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose(bool disposing)
      {
         // Both branches do the same work: the weak pointer is deleted whether the handle is
         // disposed or finalized.
         if (disposing)
         {
            deleteWeakPointer();
         }
         else
         {
            deleteWeakPointer();
         }
      }

      /// <summary>
      /// Dispose to satisfy the IDisposable interface.
      /// </summary>
      public void Dispose()
      {
         this.Dispose(true);
         GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Deletes the weak pointer when the instance is finalized.
      /// </summary>
      ~ResourceWeakHandle()
      {
         this.Dispose(false);
      }
   }
}
