using System;

namespace Autodesk.Revit.DB
{
	public partial class FamilySizeTable : IDisposable
	{
		private unsafe global::FamilySizeTable* m_pOwnedObject;

		/// <summary>
		/// Constructs a wrapper around native C++ object. Only used internally.
		/// </summary>
		internal unsafe FamilySizeTable(global::FamilySizeTable* @object)
		{
			// Assigned before the null check so a failed construction leaves nothing for the
			// finalizer to free.
			m_pOwnedObject = @object;
			if (@object == null)
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIFamilySizeTable.cpp", 319, "Autodesk::Revit::DB::FamilySizeTable::FamilySizeTable"), "object");
		}

		/// <summary> Free any unmanaged resources associated with this object. </summary>
		~FamilySizeTable()
		{
			Dispose(false);
		}

		/// <summary>
		/// Disposing frees the table directly; finalization defers the release to the running
		/// application, if there is one.
		/// </summary>
		protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
		{
			global::FamilySizeTable* nativeObject = m_pOwnedObject;
			if (nativeObject != null)
			{
				if (disposing)
				{
					Module1.fdem(nativeObject);
					Module1.fcsj(nativeObject);
				}
				else if (Module1.evni() != null)
				{
					RevitApplication* application = Module1.evni();
					Module1.elrz(Module1.evrh(application), m_pOwnedObject);
				}
				// Nulling the pointer makes further releases no-ops.
				m_pOwnedObject = null;
			}
		}

		/// <summary> Release unmanaged memory associated with FamilySizeTable object. </summary>
		/// <param name="disposing">	true if releasing both managed and unmanaged memory, false if
		/// 							releasing ONLY unmanaged memory. </param>
		protected virtual void Dispose(bool disposing)
		{
			ReleaseUnmanagedResources(disposing);
		}

		/// <summary>
		/// Returns the pointer value to the native object
		/// </summary>
		private protected unsafe global::FamilySizeTable* getNativeObject()
		{
			// Returns null once disposed; there is no weak-reference fallback.
			return m_pOwnedObject;
		}

		internal unsafe global::FamilySizeTable* getNativeObjectAsFamilySizeTable()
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
