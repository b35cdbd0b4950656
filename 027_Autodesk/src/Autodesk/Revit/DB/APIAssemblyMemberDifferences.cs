using System;
using System.Runtime.ExceptionServices;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	/// <summary>
	/// Differences between assemblies.
	/// </summary>
	public partial class AssemblyDifference : IDisposable
	{
		/// <summary>
		/// Weak reference used when this wrapper does not own the native object.
		/// </summary>
		readonly Autodesk.Revit.AssemblyDifferenceWeakPointer m_wpRefObject;
		/// <summary>
		/// Non-null only when this wrapper owns the native object; it then takes precedence over
		/// the weak reference.
		/// </summary>
		unsafe global::AssemblyDifference* m_pOwnedObject;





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
		/// Prefers the owned pointer; otherwise it goes through the weak proxy, whose getValidPtr
		/// checks that the target still exists.
		/// </summary>
		private protected unsafe global::AssemblyDifference* getNativeObject()
		{
			return ( m_pOwnedObject != null ) ? m_pOwnedObject : m_wpRefObject.getValidPtr();
		}


		/// <summary>
		/// Return the native pointer.
		/// </summary>
		internal unsafe global::AssemblyDifference* getNativeObjectAsAssemblyDifference()
		{
			return getNativeObject();
		}

		/// <summary>
		/// Implements the Disposable pattern.
		/// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      // On an explicit dispose the weak proxy is disposed in finally even if releasing the owned
      // object throws.
      if (disposing)
      {
        try
        {
          RevitDisposer();
        }
        finally
        {
					((IDisposable)m_wpRefObject).Dispose();
        }
      }
      else
      {
        try
        {
          // The weak proxy is not disposed on the finalizer path; it is left to its own
          // finalization.
          RevitFinalizer();
        }
        finally
        {}
      }
    }


		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
			// After an explicit dispose the finalizer would only repeat the work.
			System.GC.SuppressFinalize(this);
		}


		#endregion // IDisposable Members

	}

	/// <summary>
	/// Assembly Difference: no difference
	/// </summary>
	public class AssemblyDifferenceNone : AssemblyDifference
	{
		/// <summary>
		/// Wraps a native no-difference result; owned tells the base whether this wrapper frees it.
		/// </summary>
		internal unsafe AssemblyDifferenceNone( global::AssemblyDifferenceNone* @object, bool owned )
			: base( (global::AssemblyDifference*)@object , owned)
		{


		}

		internal unsafe AssemblyDifferenceNone( global::AssemblyDifferenceNone* @object )
			: base( (global::AssemblyDifference*)@object )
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
      // This level's cleanup runs first, then the base releases the owned pointer and the weak
      // proxy.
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
	/// Assembly Difference: Category Naming
	/// </summary>
	public class AssemblyDifferenceNamingCategory : AssemblyDifference
	{
		/// <summary>
		/// Wraps a native category-naming difference; ownership is passed to the base.
		/// </summary>
		internal unsafe AssemblyDifferenceNamingCategory( global::AssemblyDifferenceNamingCategory* @object, bool owned )
			: base( (global::AssemblyDifference*)@object , owned)
		{


		}

		internal unsafe AssemblyDifferenceNamingCategory( global::AssemblyDifferenceNamingCategory* @object )
			: base( (global::AssemblyDifference*)@object )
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
      // The finally keeps base cleanup running if this level's release throws.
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
	/// Assembly Difference: Member Count
	/// </summary>
	public class AssemblyDifferenceMemberCount : AssemblyDifference
	{
		/// <summary>
		/// Wraps a native member-count difference; ownership is passed to the base.
		/// </summary>
		internal unsafe AssemblyDifferenceMemberCount( global::AssemblyDifferenceMemberCount* @object, bool owned )
			: base( (global::AssemblyDifference*)@object , owned)
		{


		}

		internal unsafe AssemblyDifferenceMemberCount( global::AssemblyDifferenceMemberCount* @object )
			: base( (global::AssemblyDifference*)@object )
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
      // The finally keeps base cleanup running if this level's release throws.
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
	/// Assembly Difference: Configuration
	/// </summary>
	public class AssemblyDifferenceConfiguration : AssemblyDifference
	{
		/// <summary>
		/// Wraps a native configuration difference; ownership is passed to the base.
		/// </summary>
		internal unsafe AssemblyDifferenceConfiguration( global::AssemblyDifferenceConfiguration* @object, bool owned )
			: base( (global::AssemblyDifference*)@object , owned)
		{


		}

		internal unsafe AssemblyDifferenceConfiguration( global::AssemblyDifferenceConfiguration* @object )
			: base( (global::AssemblyDifference*)@object )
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
      // The finally keeps base cleanup running if this level's release throws.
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
	/// Assembly Difference: Member Difference
	/// </summary>
	public class AssemblyDifferenceMemberDifference : AssemblyDifference
	{
		/// <summary>
		/// Wraps a native member difference; ownership is passed to the base.
		/// </summary>
		internal unsafe AssemblyDifferenceMemberDifference( global::AssemblyDifferenceMemberDifference* @object, bool owned )
			: base( (global::AssemblyDifference*)@object , owned)
		{


		}

		internal unsafe AssemblyDifferenceMemberDifference( global::AssemblyDifferenceMemberDifference* @object )
			: base( (global::AssemblyDifference*)@object )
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
      // The finally keeps base cleanup running if this level's release throws.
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
