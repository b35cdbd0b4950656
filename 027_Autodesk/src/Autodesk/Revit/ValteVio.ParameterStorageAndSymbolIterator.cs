/*
 * Wraps a native parameter-storage pointer and a native symbol iterator. Each type frees its
 * native object on release or dispose and then defers to its base class.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    using Element = global::Autodesk.Revit.DB.Element;
    using APIObject = global::Autodesk.Revit.DB.APIObject;
	[Guid("ECCB2394-583D-4b40-8D90-953AFB6AF9FF")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public partial class ParameterStorage : APIObject
	{
		/// <summary>
		/// Native object owned by this wrapper while auto-destruct is set; set back to null once it
		/// has been freed.
		/// </summary>
		private unsafe ParamStorage* m_pParamStorage;

		protected override unsafe void ReleaseUnmanagedResources()
		{
			if (getAutoDestruct())
			{
				ParamStorage* paramStorage;
				ParamStorage* paramStorage2 = m_pParamStorage;
				if (paramStorage2 != null)
				{
					paramStorage = paramStorage2;
					// Runs the native destructor before the memory is returned, then clears the
					// pointer and the flag so a second release frees nothing.
					NativeMethods.DestroyParamStorage(paramStorage);
					NativeMethods.FreeNativeMemory((void*)paramStorage);
					m_pParamStorage = null;
					setAutoDestruct(false);
				}
			}
			base.ReleaseUnmanagedResources();
		}

		public override bool IsReadOnly
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return true; }
		}

		internal unsafe ParamStorage* getParamStorage()
		{
			return m_pParamStorage;
		}

		internal unsafe ParamStorage* getParamStorageForWrite()
		{
			// Because IsReadOnly returns true as defined here, this yields null.
			if (!IsReadOnly && getAutoDestruct())
			{
				return m_pParamStorage;
			}
			return null;
		}
	}

	internal partial class SymbolElementIterator : ElementIterator, System.Collections.IEnumerator
	{
		private System.Type m_type;
		private bool m_includeDerivedTypes;
		private Element m_curTypeElem;
		private unsafe ElemIter* m_pSymIterator;

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
		{
			if (e)
			{
				// The finally block still runs base.Dispose(true) if releasing throws, and the
				// return skips base.Dispose(false).
				try
				{
					ReleaseSymbolIterator();
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			base.Dispose(false);
		}
	}
}
