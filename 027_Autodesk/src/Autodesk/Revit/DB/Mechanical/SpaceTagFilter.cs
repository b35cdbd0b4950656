namespace Autodesk.Revit.DB.Mechanical
{
   /// <summary>
   /// Filter for elements which are space tags.
   /// </summary>
   public class SpaceTagFilter : ElementSlowFilter
   {
      /// <summary>
      /// Ownership is passed to ElementSlowFilter, which releases the native filter on disposal
      /// when owned.
      /// </summary>
      internal unsafe SpaceTagFilter(global::SpaceTagFilter* @object, bool owned) : base((global::ElementSlowFilter*)@object, owned) {
      }
      internal unsafe SpaceTagFilter(global::SpaceTagFilter* @object) : base((global::ElementSlowFilter*)@object) {
      }

      /// <summary>Default Constructor<br></br></summary>
      public unsafe SpaceTagFilter() : base((global::ElementSlowFilter*)ValteVioPINVOKE.SpaceTagFilter_new_SpaceTagFilter__SWIG_0(), true) {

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
      /// Has no resources at this level. The base runs in finally on both paths, so the native
      /// filter is always released.
      /// </summary>
      [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected override void Dispose(bool disposing)
      {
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
