namespace Autodesk.Revit.DB.Structure
{
   /// <summary>
   /// This is a column.
   /// </summary>
   public partial class AnalyticalModelColumn : AnalyticalModelStick
   {

      /// <summary>
      /// Adds no native state. Disposal passes down to AnalyticalModelStick and then
      /// AnalyticalModel.
      /// </summary>
      private void _Dispose() { ReleaseUnmanagedResources(true); }
      private void _Finalize() { ReleaseUnmanagedResources(false); }

      /// <summary>
      /// The protected method to release unmanaged resources.
      /// </summary>
      /// <param name="disposing">Indicates whether it is called explicitly from user code or by runtime.</param>
      protected virtual void ReleaseUnmanagedResources(bool disposing)
      {
      }

      [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected override void Dispose(bool disposing)
      {
         // Disposes this level first and the base last, inside finally, so a throw here cannot
         // skip the base release.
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
