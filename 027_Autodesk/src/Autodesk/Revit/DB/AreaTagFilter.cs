using System.Runtime.ExceptionServices;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	/// <summary>
	/// A filter used to find area tags.
	/// </summary>
	public class AreaTagFilter : ElementSlowFilter
	{
		/// <summary>
		/// Wraps an existing native filter; owned tells the base whether this wrapper is
		/// responsible for freeing it.
		/// </summary>
		internal unsafe AreaTagFilter( global::AreaTagFilter* @object, bool owned )
			: base( (global::ElementSlowFilter*)@object , owned)
		{
		}

		/// <summary>
		/// Wraps a native filter without passing an ownership flag, so the base constructor decides
		/// ownership.
		/// </summary>
		internal unsafe AreaTagFilter( global::AreaTagFilter* @object )
			: base( (global::ElementSlowFilter*)@object )
		{
		}


		/// <summary>
		/// Constructor of AreaTagFilter
		/// </summary>
		public unsafe AreaTagFilter()
			: base( (global::ElementSlowFilter*)ValteVioNative.createAreaTagFilter() , true)
		{
		}




    /// <summary>
    /// Release all unmanaged resources this object is responsible for if the object is not owned by the user.
    /// </summary>
    private void RevitDisposer()
    {
      // Passing true selects the release path for an explicit Dispose call.
      ReleaseUnmanagedResources(true);
    }

    /// <summary>
    /// Finalizable pattern implementation
    /// </summary>
    private void RevitFinalizer()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Release all unmanaged resources this object is responsible for, if the calling context is Finalizer.
    /// Release all other unmanaged resources this object is responsible for and clear references of managed objects if the context is Dispose.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources(bool disposing) { }

    /// <summary>
    /// Implements the Disposable pattern.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      // Both branches reach base.Dispose through finally, so the base pointer is released even if
      // this level's cleanup throws.
      if (disposing)
      {
        try
        {
          RevitDisposer();
        }
        finally
        {
          base.Dispose(disposing);
        }
      }
      else
      {
        try
        {
          RevitFinalizer();
        }
        finally
        {
          base.Dispose(disposing);
        }
      }
    }
	}
} // namespace Autodesk.Revit.DB
