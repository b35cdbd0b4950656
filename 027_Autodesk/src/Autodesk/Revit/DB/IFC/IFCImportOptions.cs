using Autodesk.Revit.Exceptions;
namespace Autodesk.Revit.DB.IFC
{
    using SWIGTYPE_p_RevitApplication = global::Autodesk.Revit.DB.Structure.SWIGTYPE_p_RevitApplication;
   /// <summary>
   /// Allows configuration of an IFC import to Revit.
   /// </summary>
   public class IFCImportOptions : System.IDisposable
   {
      /// <summary>
      /// Owned native options. It is never null after construction and becomes null after release.
      /// </summary>
      unsafe private global::IFCImportOptions* m_pOwnedObject = null;

      /// <summary>
      /// Stores the pointer before the null check, so a null argument leaves the field null when
      /// the exception is thrown.
      /// </summary>
      internal unsafe IFCImportOptions(global::IFCImportOptions* @object)
      {
         m_pOwnedObject = @object;
         if (null == @object)
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIIFCImportOptions.cpp", 34, "Autodesk::Revit::DB::IFC::IFCImportOptions::IFCImportOptions"), "object");
      }

      private void _Dispose() { ReleaseUnmanagedResources(true); }
      private void _Finalize() { ReleaseUnmanagedResources(false); }
      /// <summary>
      /// The protected method to release unmanaged resources.
      /// </summary>
      /// <param name="disposing">Indicates whether it is called explicitly from user code or by runtime.</param>
      protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
      {
         global::IFCImportOptions* pNative = m_pOwnedObject;

         if (null != pNative)
         {
            // freeProxyObject must run before the delete, because it still reads the native
            // object.
            if (true == disposing)
            {
               // freeProxyObject() call is the first step, since it needs unowned object's memory.
               ValteVioPINVOKE.IFCImportOptions_freeProxyObject(new SWIGTYPE_p_IFCImportOptions(pNative));
               // Owned object needs to be released after the above call.
               ValteVioPINVOKE.delete_IFCImportOptions(new SWIGTYPE_p_IFCImportOptions(pNative));
            }

            else
            {
               // Destructor is called by Finalizer.
               // This is a corner case, which happens only if client does not call Dispose, and client's finalizer is called first.
               if (null != ValteVioMarshal.getManagedApplication())
               {
                  // A: UnOwned destructor.
                  ValteVioPINVOKE.IFCImportOptions_releaseUnmanagedResources(new SWIGTYPE_p_RevitApplication(ValteVioMarshal.getManagedApplication()), new SWIGTYPE_p_IFCImportOptions(pNative));
               }
            }
            // Cleared on both paths so that a repeat Dispose or the finalizer does nothing.
            m_pOwnedObject = null;
         }
      }

      /// <summary>
      /// Returns null after disposal. This class has no weak fallback.
      /// </summary>
      private protected unsafe global::IFCImportOptions* getNativeObject()
      {
         return m_pOwnedObject;
      }

      internal unsafe global::IFCImportOptions* getNativeObjectAsIFCImportOptions()
      {
         return m_pOwnedObject;
      }

      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose(bool disposing)
      {
         // Both private helpers go through ReleaseUnmanagedResources, differing only in the
         // disposing flag.
         if(disposing) {
            this._Dispose();
         } else {
            this._Finalize();
         }
      }
      public void Dispose() {
         Dispose(true);
         System.GC.SuppressFinalize(this);
      }
   }
}
