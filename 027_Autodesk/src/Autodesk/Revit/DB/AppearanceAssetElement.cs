namespace Autodesk.Revit.DB
{
   /// <summary>
   /// Represents an appearance asset element.
   /// </summary>
   public class AppearanceAssetElement : Element
   {
      /// <summary>
      /// The owned flag is passed to Element, which decides whether the native element is deleted
      /// on disposal.
      /// </summary>
      internal unsafe AppearanceAssetElement(AppearanceAssetElem* @object, bool owned) : base((global::Element*)@object, owned) {
      }
      internal unsafe AppearanceAssetElement(AppearanceAssetElem* @object) : base((global::Element*)@object) {
      }


      private void _Dispose() { ReleaseUnmanagedResources(true); }
      private void _Finalize() { ReleaseUnmanagedResources(false); }
      /// <summary>
      /// The protected method to release unmanaged resources.
      /// </summary>
      /// <param name="disposing">Indicates whether it is called explicitly from user code or by runtime.</param>
      protected virtual void ReleaseUnmanagedResources(bool disposing)
      {
      }

      /// <summary>
      /// Has no resources at this level. The Element base releases the native element and always
      /// runs, because it is called in finally.
      /// </summary>
      [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected override void Dispose(bool disposing)
      {
         // The return inside try still runs the finally block, so the base is disposed exactly
         // once per path.
         if(disposing) {
            try {
               ReleaseUnmanagedResources(true);
               return;
            } finally {
               base.Dispose(true);
            }
         }
         try {
            ReleaseUnmanagedResources(false);
         } finally {
            base.Dispose(false);
         }
      }
   }
}
