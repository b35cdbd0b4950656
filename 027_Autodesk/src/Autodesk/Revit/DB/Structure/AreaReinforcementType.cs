using System.Runtime.ExceptionServices;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB.Structure
{
	/// <summary>
	/// this class defines the properties of a AreaReinforcement
	/// </summary>
	public class AreaReinforcementType : ElementType
	{
		/// <summary>
		/// Wraps a native type; owned tells the base whether this wrapper frees it.
		/// </summary>
		internal unsafe AreaReinforcementType( global::AreaReinforcementType* @object, bool owned )
			: base( (global::ElementType*)@object , owned)
		{
		}

		internal unsafe AreaReinforcementType( global::AreaReinforcementType* @object )
			: base( (global::ElementType*)@object )
		{
		}




    /// <summary>
    /// Release all unmanaged resources this object is responsible for if the object is not owned by the user.
    /// </summary>
    private void RevitDisposer()
    {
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
      if (disposing)
      {
        try
        {
          // Calls ReleaseUnmanagedResources directly rather than through RevitDisposer; the effect
          // is the same.
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          // The finally keeps base cleanup running even when the release above throws.
          base.Dispose(disposing);
        }
      }
      else
      {
        try
        {
          ReleaseUnmanagedResources(false);
        }
        finally
        {
          base.Dispose(disposing);
        }
      }
    }
	}
} // namespace Autodesk.Revit.DB.Structure
