using System;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;

namespace Autodesk.Revit.DB.Analysis
{
   /// <summary>
   /// This class represents detail energy model of a building, to be used in energy analysis.
   /// </summary>
   ///
   /// <remarks>
   /// The developer may use the information provided by EnergyAnalysisDetailModel to conduct
   /// a variety of analyses and computations.
   /// </remarks>
   public class EnergyAnalysisDetailModel : IDisposable
   {
      internal unsafe EnergyAnalysisDetailModel(global::EnergyAnalysisDetailModel* pObject)
      {
         // The pointer is stored before the null check. On null the field stays null, so the
         // finalizer of the half-built instance has nothing to release.
         m_pOwnedObject = pObject;

         // A null native object is rejected with the API's ArgumentNullException for the parameter
         // named "object".
         if (pObject == null)
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIEnergyAnalysisModel.cpp", 257, "Autodesk::Revit::DB::Analysis::EnergyAnalysisDetailModel::EnergyAnalysisDetailModel"), "object");

      }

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
                  global::EnergyAnalysisDetailModel* _this = m_pOwnedObject;

                  // fcgk is called on the object before its memory is freed by delete. Keep this
                  // order, because the object must not be touched after delete.
                  Module1.fcgk(_this);
                  Module1.delete((void*)_this);
               }
            }
            else
            {
               // On finalization nothing is deleted here. The object is handed to ejmj with the
               // result of evrh, and only when evni returns non-null.
               if (Module1.evni() != null)
               {
                  Module1.ejmj(Module1.evrh(Module1.evni()), m_pOwnedObject);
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
      private protected unsafe global::EnergyAnalysisDetailModel* getNativeObject()
      {
         return m_pOwnedObject;
      }

      internal unsafe global::EnergyAnalysisDetailModel* getNativeObjectAsEnergyAnalysisDetailModel()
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
      ~EnergyAnalysisDetailModel()
      {
         Dispose(false);
      }

      /// <summary>
      /// Pointer to the native object that is owned by this instance.
      /// </summary>
      private unsafe global::EnergyAnalysisDetailModel* m_pOwnedObject = null;
   }
}
