using System;
using System.Runtime.ExceptionServices;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	/// <summary>
	/// Assembly member difference information.
	/// </summary>
	public partial class AssemblyMemberDifference : IDisposable
	{
		/// <summary>
		/// Weak reference used when this wrapper does not own the native object.
		/// </summary>
		readonly Autodesk.Revit.AssemblyMemberDifferenceWeakPointer m_wpRefObject;
		/// <summary>
		/// Non-null only when owned; it then takes precedence over the weak reference.
		/// </summary>
		unsafe global::AssemblyMemberDifference* m_pOwnedObject;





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

		private protected unsafe global::AssemblyMemberDifference* getNativeObject()
		{
			// An owned pointer wins; otherwise the weak proxy validates that the target still
			// exists.
			return ( m_pOwnedObject != null ) ? m_pOwnedObject : m_wpRefObject.getValidPtr();
		}


		/// <summary>
		/// Return the native pointer.
		/// </summary>
		internal unsafe global::AssemblyMemberDifference* getNativeObjectAsAssemblyMemberDifference()
		{
			return getNativeObject();
		}

		/// <summary>
		/// Implements the Disposable pattern.
		/// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      // On an explicit dispose the weak proxy is disposed in finally even if the release throws.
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
          // The finalizer path leaves the weak proxy to its own finalization.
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
			System.GC.SuppressFinalize(this);
		}


		#endregion // IDisposable Members

	}

	/// <summary>
	/// Assembly <see cref="Autodesk.Revit.DB.FamilyMember"/> Difference Information: Geometry
	/// </summary>
	public class AssemblyMemberDifferentGeometry : AssemblyMemberDifference
	{
		/// <summary>
		/// Wraps a native geometry difference; ownership is passed to the base.
		/// </summary>
		internal unsafe AssemblyMemberDifferentGeometry( global::AssemblyMemberDifferentGeometry* @object, bool owned )
			: base( (global::AssemblyMemberDifference*)@object , owned)
		{


		}

		internal unsafe AssemblyMemberDifferentGeometry( global::AssemblyMemberDifferentGeometry* @object )
			: base( (global::AssemblyMemberDifference*)@object )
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
	/// Assembly <see cref="Autodesk.Revit.DB.FamilyMember"/> Difference Information: Category
	/// </summary>
	public class AssemblyMemberDifferentCategory : AssemblyMemberDifference
	{
		/// <summary>
		/// Wraps a native category difference; ownership is passed to the base.
		/// </summary>
		internal unsafe AssemblyMemberDifferentCategory( global::AssemblyMemberDifferentCategory* @object, bool owned )
			: base( (global::AssemblyMemberDifference*)@object , owned)
		{


		}

		internal unsafe AssemblyMemberDifferentCategory( global::AssemblyMemberDifferentCategory* @object )
			: base( (global::AssemblyMemberDifference*)@object )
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
	/// Assembly <see cref="Autodesk.Revit.DB.FamilyMember"/> Difference Information: Type
	/// </summary>
	public class AssemblyMemberDifferentType : AssemblyMemberDifference
	{
		/// <summary>
		/// Wraps a native type difference; ownership is passed to the base.
		/// </summary>
		internal unsafe AssemblyMemberDifferentType( global::AssemblyMemberDifferentType* @object, bool owned )
			: base( (global::AssemblyMemberDifference*)@object , owned)
		{


		}

		internal unsafe AssemblyMemberDifferentType( global::AssemblyMemberDifferentType* @object )
			: base( (global::AssemblyMemberDifference*)@object )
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
	/// Assembly <see cref="Autodesk.Revit.DB.FamilyMember"/> Difference Information: Parameters
	/// </summary>
	public class AssemblyMemberDifferentParameters : AssemblyMemberDifference
	{
		/// <summary>
		/// Wraps a native parameters difference; ownership is passed to the base.
		/// </summary>
		internal unsafe AssemblyMemberDifferentParameters( global::AssemblyMemberDifferentParameters* @object, bool owned )
			: base( (global::AssemblyMemberDifference*)@object , owned)
		{


		}

		internal unsafe AssemblyMemberDifferentParameters( global::AssemblyMemberDifferentParameters* @object )
			: base( (global::AssemblyMemberDifference*)@object )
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
	/// The class holds the type properties of an assembly.
	/// </summary>
	public class AssemblyType : ElementType
	{
		/// <summary>
		/// Wraps a native assembly type; owned tells the base whether this wrapper frees it.
		/// </summary>
		internal unsafe AssemblyType( global::AssemblyType* @object, bool owned )
			: base( (global::ElementType*)@object , owned)
		{


		}

		internal unsafe AssemblyType( global::AssemblyType* @object )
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
	/// A merged cell of a table.
	/// </summary>
	public class TableMergedCell : IDisposable
	{
		unsafe global::TableMergedCell* m_pOwnedObject;


		/// <summary>
		/// Always takes ownership of the pointer; there is no weak path, so a null pointer is
		/// rejected.
		/// </summary>
		internal unsafe TableMergedCell( global::TableMergedCell* @object )
		{
			m_pOwnedObject = @object;

			// The pointer is stored before this check, so a null is kept in the field when the
			// exception is thrown.
			if ( @object == null )
			{
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APITableData.cpp", 52, "Autodesk::Revit::DB::TableMergedCell::TableMergedCell"), "object");
			}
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
    protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
    {
			// Null means already released, so repeated calls do nothing.
			if ( m_pOwnedObject != null )
			{
					unsafe
				{
					global::TableMergedCell* pObj = m_pOwnedObject;
					// Only an explicit dispose destroys and frees the native cell; the finalizer
					// only unregisters it.
					if ( disposing )
					{
						// The native object is destroyed before its memory is deleted; reversing
						// the order would run destruction on freed memory.
						ValteVioNative.destroyTableMergedCell(pObj);
						ValteVioNative.delete((void*)pObj);
					}
					else
					{
						// With no current application there is nothing to unregister from, so the
						// finalizer skips the call.
						if ( ValteVioNative.getCurrentRevitApplication() != null )
						{
							ValteVioNative.RemoveCommandId(ValteVioNative.getRelevantRevitApplication(ValteVioNative.getCurrentRevitApplication()), m_pOwnedObject);
						}
					}
				}
				// Nulled on both paths so a later call neither frees nor unregisters twice.
				m_pOwnedObject = null;
			}
		}



		private protected unsafe global::TableMergedCell* getNativeObject()
		{
			return m_pOwnedObject;
		}


		/// <summary>
		/// Return the native pointer.
		/// </summary>
		internal unsafe global::TableMergedCell* getNativeObjectAsTableMergedCell()
		{
			return getNativeObject();
		}

		/// <summary>
		/// Implements the Disposable pattern.
		/// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          RevitDisposer();
        }
        finally
        {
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
        }
      }
    }


		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}


		#endregion // IDisposable Members
	}
} // namespace Autodesk.Revit.DB
