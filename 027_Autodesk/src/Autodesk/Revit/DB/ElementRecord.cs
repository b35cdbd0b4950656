using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB
{
   /// <summary>
   /// Provides access to element information captured by the external database layer. 
   /// </summary>
   public class ElementRecord : IDisposable
   {
      /// <summary>
      /// Pointer to the native object that is owned by this instance.
      /// </summary>
      private unsafe global::ElementRecord* m_pOwnedObject = null;

      /// <summary>
      /// Does the cleanup work for the object. 
      /// This function is called when the object is either disposed or finalized.
      /// The implementation of this function is doing cleanup work in the unmanaged heap memory.
      /// </summary>
      /// <param name="disposing">True if the managed object is being disposed otherwise the managed object is being finalized.</param>
      protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
      {
         // A null pointer means nothing is owned or it was already released, so repeated Dispose
         // calls and a later finalizer do nothing.
         if (m_pOwnedObject != null)
         {
            // On explicit disposal the native object is deleted directly on the calling thread.
            if (disposing)
            {
               Module1.delete((void*)m_pOwnedObject);
            }
            else
            {
               // On finalization the object is not deleted here. It is handed to ejlz with the
               // result of evrh, and only when evni returns non-null; otherwise the pointer is
               // dropped without a call.
               if (Module1.evni() != null)
               {
                  Module1.ejlz(Module1.evrh(Module1.evni()), m_pOwnedObject);
               }
            }
            // Cleared in both branches so the native object is never released twice.
            m_pOwnedObject = null;
         }
      }

      /// <summary>
      /// Gets native pointer to the native object that is owned by this instance.
      /// </summary>
      /// <remarks>The derived classes need to redeclare so that it is visible to the users of the class.</remarks>
      private protected unsafe global::ElementRecord* getNativeObject()
      {
         return m_pOwnedObject;
      }

      internal unsafe global::ElementRecord* getNativeObjectAsElementRecord()
      {
         return m_pOwnedObject;
      }

      /// <summary>
      /// Overridden to method Dispose, which calls the implementation code ReleaseUnmanagedResources and overridden Dispose methods.
      /// </summary>
      /// <param name="disposing">True if the managed object is being disposed.</param>
      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose(bool disposing)
      {
         if (disposing)
         {
            ReleaseUnmanagedResources(disposing);
         }
         else
         {
            ReleaseUnmanagedResources(disposing);
         }
      }

      /// <summary>
      /// Runs the disposing path, then suppresses the finalizer so the release happens exactly
      /// once.
      /// </summary>
      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Releases the native object when the instance is finalized.
      /// </summary>
      ~ElementRecord()
      {
         Dispose(false);
      }
   }
}
