using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB.Analysis
{
   /// <summary>
   /// This class represents Polyloop
   /// </summary>
   public partial class Polyloop : IDisposable
   {
      /// <summary>
      /// Used to reach the native object when this instance does not own it.
      /// </summary>
      private readonly PolyloopWeakHandle m_wpRefObject;

      private unsafe global::Polyloop* m_pOwnedObject;

      /// <summary>
      /// Does the cleanup work for the object. 
      /// This function is called when the object is either disposed or finalized.
      /// The implementation of this function is doing cleanup work in the unmanaged heap memory.
      /// </summary>
      /// <param name="disposing">True if the managed object is being disposed otherwise the managed object is being finalized.</param>
      protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
      {
         // A null pointer means nothing is owned or it was already released, so repeated Dispose
         // calls and the finalizer do nothing.
         if (m_pOwnedObject != null)
         {
            if (disposing)
            {
               {
                  global::Polyloop* _this = m_pOwnedObject;
                  // fbtb is called on the object before fbnw receives it. Keep this order, because
                  // the object is not touched after fbnw.
                  Module1.fbtb(_this);
                  Module1.fbnw((void*)_this);
               }
            }
            else
            {
               // On finalization the object is handed to eqbi with the result of evrh, and only
               // when evni returns non-null.
               if (Module1.evni() != null)
               {
                  Module1.eqbi(Module1.evrh(Module1.evni()), m_pOwnedObject);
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
      private protected unsafe global::Polyloop* getNativeObject()
      {
         unsafe
         {
            // An owned pointer takes precedence. Otherwise the object is reached through the weak
            // handle's getValidPtr.
            if (m_pOwnedObject != null)
            {
               return m_pOwnedObject;
            }
            return m_wpRefObject.getValidPtr();
         } 
      }

      internal unsafe global::Polyloop* getNativeObjectAsPolyloop()
      {
         return getNativeObject();
      }

      /// <summary>
      /// Overridden to method Dispose, which calls the implementation code ReleaseUnmanagedResources and overridden Dispose methods.
      /// </summary>
      /// <param name="disposing">True if the managed object is being disposed.</param>
      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose(bool disposing)
      {
         // Only explicit disposal disposes the weak handle. During finalization the handle is left
         // to its own finalizer.
         if (disposing)
         {
            try
            {
               ReleaseUnmanagedResources(disposing);
            }
            finally
            {
               // Placed in finally so the weak handle is disposed even if releasing the owned
               // object throws.
               m_wpRefObject.Dispose();  
            }
         }
         else
         {
            ReleaseUnmanagedResources(disposing);
         }
      }

      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Releases the native object when the instance is finalized.
      /// </summary>
      ~Polyloop()
      {
         Dispose(false);
      }
   }
}
