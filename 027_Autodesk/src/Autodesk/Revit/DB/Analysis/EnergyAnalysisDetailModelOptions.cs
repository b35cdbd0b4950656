using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB.Analysis
{
   /// <summary>
   /// This class represents the options for Energy Analysis Detail Model computation and data retrieval.
   /// </summary>
   public class EnergyAnalysisDetailModelOptions : IDisposable
   {
      internal unsafe EnergyAnalysisDetailModelOptions(global::EnergyAnalysisDetailModelOptions* pObject)
      {
         // The pointer is stored before the null check. On null the field stays null, so the
         // finalizer of the half-built instance has nothing to release.
         m_pOwnedObject = pObject;

         // A null native object is rejected with the API's ArgumentNullException for the parameter
         // named "object".
         if (pObject == null)
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIEnergyAnalysisModel.cpp", 44, "Autodesk::Revit::DB::Analysis::EnergyAnalysisDetailModelOptions::EnergyAnalysisDetailModelOptions"), "object");

      }

      /// <summary>
      /// Does the cleanup work for the object. 
      /// This function is called when the object is either disposed or finalized.
      /// The implementation of this function is doing cleanup work in the unmanaged heap memory.
      /// </summary>
      /// <param name="disposing">True if the managed object is being disposed otherwise the managed object is being finalized.</param>
      protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
      {
         // A null pointer means nothing is owned or it was already released, so Dispose may be
         // called more than once and the finalizer may run after it.
         if (m_pOwnedObject != null)
         {
            // On explicit disposal the native object is deleted directly on the calling thread.
            if (disposing)
            {
               Module1.delete((void*)m_pOwnedObject);
            }
            else
            {
               // On finalization the object is handed to ejmg with the result of evrh, and only
               // when evni returns non-null; otherwise no call is made.
               if (Module1.evni() != null)
               {
                  Module1.ejmg(Module1.evrh(Module1.evni()), m_pOwnedObject);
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
      private protected unsafe global::EnergyAnalysisDetailModelOptions* getNativeObject()
      {
         return m_pOwnedObject;
      }

      internal unsafe global::EnergyAnalysisDetailModelOptions* getNativeObjectAsEnergyAnalysisDetailModelOptions()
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
      ~EnergyAnalysisDetailModelOptions()
      {
         Dispose(false);
      }

      /// <summary>
      /// Pointer to the native object that is owned by this instance.
      /// </summary>
      private unsafe global::EnergyAnalysisDetailModelOptions* m_pOwnedObject = null;
   }
}
