using System.Runtime.ExceptionServices;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	/// <summary>
	/// A table of key based tree entries.
	/// </summary>
	public partial class KeyBasedTreeEntryTable : Element
	{
		/// <summary>
		/// Wraps a native table; owned tells the base whether this wrapper frees it.
		/// </summary>
		internal unsafe KeyBasedTreeEntryTable( global::KeyBasedTreeEntryTable* @object, bool owned )
			: base( (global::Element*)@object , owned)
		{


		}

		internal unsafe KeyBasedTreeEntryTable( global::KeyBasedTreeEntryTable* @object )
			: base( (global::Element*)@object )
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
      // Each level releases its own resources first, then the finally passes control to the base
      // so the chain always completes.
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

	/// <summary>
	/// A table of assembly code entries.
	/// </summary>
	public class AssemblyCodeTable : KeyBasedTreeEntryTable
	{
		/// <summary>
		/// Wraps a native assembly code table as the more specific table type; owned is passed
		/// through unchanged.
		/// </summary>
		internal unsafe AssemblyCodeTable( global::AssemblyCodeTable* @object, bool owned )
			: base( (global::KeyBasedTreeEntryTable*)@object , owned)
		{


		}

		internal unsafe AssemblyCodeTable( global::AssemblyCodeTable* @object )
			: base( (global::KeyBasedTreeEntryTable*)@object )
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
      // Derived resources are released before base ones, and the finally keeps the base release
      // running if this step throws.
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
