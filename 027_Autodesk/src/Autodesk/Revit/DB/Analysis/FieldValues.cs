using System;

namespace Autodesk.Revit.DB.Analysis
{
	public class FieldValues : IDisposable
	{
		private unsafe global::FieldValues* m_pOwnedObject;

		/// <summary>
		/// Constructs a wrapper around native C++ object. Only used internally.
		/// </summary>
		internal unsafe FieldValues(global::FieldValues* @object)
		{
			// Assigned before the null check, so a throwing constructor leaves a null field for
			// the finalizer.
			m_pOwnedObject = @object;
			if (@object == null)
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIFieldValues.cpp", 340, "Autodesk::Revit::DB::Analysis::FieldValues::FieldValues"), "object");
		}

		/// <summary> Free any unmanaged resources associated with this object. </summary>
		~FieldValues()
		{
			Dispose(false);
		}

		/// <summary>
		/// Dispose frees the values directly; the finalizer hands them to the running application,
		/// or skips the release when none exists.
		/// </summary>
		protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
		{
			global::FieldValues* nativeObject = m_pOwnedObject;
			if (nativeObject != null)
			{
				if (disposing)
				{
					Module1.fdcq(nativeObject);
					Module1.fcsx(nativeObject);
				}
				else if (Module1.evni() != null)
				{
					RevitApplication* application = Module1.evni();
					Module1.elsr(Module1.evrh(application), m_pOwnedObject);
				}
				// Reset so the native object is never released twice.
				m_pOwnedObject = null;
			}
		}

		/// <summary> Release unmanaged memory associated with FieldValues object. </summary>
		/// <param name="disposing">	true if releasing both managed and unmanaged memory, false if
		/// 							releasing ONLY unmanaged memory. </param>
		protected virtual void Dispose(bool disposing)
		{
			ReleaseUnmanagedResources(disposing);
		}

		/// <summary>
		/// Returns the pointer value to the native object
		/// </summary>
		private protected unsafe global::FieldValues* getNativeObject()
		{
			// This type holds no weak reference, so the result is null after disposal.
			return m_pOwnedObject;
		}

		internal unsafe global::FieldValues* getNativeObjectAsFieldValues()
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
