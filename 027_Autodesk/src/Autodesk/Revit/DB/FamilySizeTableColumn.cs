using System;

namespace Autodesk.Revit.DB
{
	public partial class FamilySizeTableColumn : IDisposable
	{
		private unsafe global::FamilySizeTableColumn* m_pOwnedObject;

		/// <summary>
		/// Constructs a wrapper around native C++ object. Only used internally.
		/// </summary>
		internal unsafe FamilySizeTableColumn(global::FamilySizeTableColumn* @object)
		{
			// Stored before the null check, so the field is already null if the constructor throws
			// and the finalizer finds nothing to free.
			m_pOwnedObject = @object;
			if (@object == null)
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIFamilySizeTable.cpp", 214, "Autodesk::Revit::DB::FamilySizeTableColumn::FamilySizeTableColumn"), "object");
		}

		/// <summary> Free any unmanaged resources associated with this object. </summary>
		~FamilySizeTableColumn()
		{
			Dispose(false);
		}

		/// <summary>
		/// Explicit dispose frees the column directly; the finalizer path passes it to the running
		/// application instead and skips it when none exists.
		/// </summary>
		protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
		{
			global::FamilySizeTableColumn* nativeObject = m_pOwnedObject;
			if (nativeObject != null)
			{
				if (disposing)
				{
					Module1.fdeo(nativeObject);
					Module1.fcsg(nativeObject);
				}
				else if (Module1.evni() != null)
				{
					RevitApplication* application = Module1.evni();
					Module1.elry(Module1.evrh(application), m_pOwnedObject);
				}
				// Reset so repeated Dispose calls and the later finalizer do nothing.
				m_pOwnedObject = null;
			}
		}

		/// <summary> Release unmanaged memory associated with FamilySizeTableColumn object. </summary>
		/// <param name="disposing">	true if releasing both managed and unmanaged memory, false if
		/// 							releasing ONLY unmanaged memory. </param>
		protected virtual void Dispose(bool disposing)
		{
			ReleaseUnmanagedResources(disposing);
		}

		/// <summary>
		/// Returns the pointer value to the native object
		/// </summary>
		private protected unsafe global::FamilySizeTableColumn* getNativeObject()
		{
			// This wrapper has no weak reference, so the result is null after disposal.
			return m_pOwnedObject;
		}

		internal unsafe global::FamilySizeTableColumn* getNativeObjectAsFamilySizeTableColumn()
		{
			return m_pOwnedObject;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
