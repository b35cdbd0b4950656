using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using System;

namespace Autodesk.Revit.DB
{
	/// <summary>
	/// Wraps native link operations, either owned outright or reached through a weak reference.
	/// </summary>
	public partial class RevitLinkOperations : IDisposable
	{
		private readonly RevitLinkOperationsWeakRef m_wpRefObject;

		private unsafe global::RevitLinkOperations* m_pOwnedObject;

		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(disposing: true);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		~RevitLinkOperations()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		/// <summary>
		/// Dispose deletes the owned object; finalize asks the application to release it, but only
		/// if an application exists. In both cases the field is then nulled.
		/// </summary>
		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::RevitLinkOperations* pOwned = m_pOwnedObject;
			if (pOwned != null)
			{
				if (disposing)
				{
					global::RevitLinkOperations* pDelete = pOwned;
					Module1.ffxi(pDelete);
					Module1.delete((void*)pDelete);
				}
				else if (Module1.evni() != null)
				{
					RevitApplication* pApplication = Module1.evni();
					pOwned = m_pOwnedObject;
					Module1.erqn(Module1.evrh(pApplication), pOwned);
				}
				m_pOwnedObject = null;
			}
		}

		/// <summary>
		/// Falls back to the validated weak target when this instance owns nothing.
		/// </summary>
		private protected unsafe global::RevitLinkOperations* getNativeObject()
		{
			global::RevitLinkOperations* pOwned = m_pOwnedObject;
			global::RevitLinkOperations* result;
			if (pOwned != null)
			{
				result = pOwned;
			}
			else
			{
				result = m_wpRefObject.getValidPtr();
			}
			return result;
		}

		internal unsafe global::RevitLinkOperations* getNativeObjectAsRevitLinkOperations()
		{
			return getNativeObject();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// Goes through the same release helpers as the public paths; the weak reference is
				// freed in finally, and only on dispose.
				try
				{
					ReleaseOnDispose();
				}
				finally
				{
					m_wpRefObject.Dispose();
				}
			}
			else
			{
				ReleaseOnFinalize();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
namespace Autodesk.Revit.DB
{
#if REPEAT_DECLARATION // repeat of ExternalResourceTypes in ExternalResourceTypes.cs
	public static class ExternalResourceTypes
	{
		public static class BuiltInExternalResourceTypes
		{
			public static ExternalResourceType AssemblyCodeTable => new ExternalResourceType("0xcf823dbb, 0x21d2, 0x42e0, 0xa3, 0x9c, 0x1c, 0xb5, 0x23, 0xa8, 0xce, 0xc2");

			public static ExternalResourceType KeynoteTable => new ExternalResourceType("0xb6305212, 0x4915, 0x4526, 0xb6, 0x59, 0xbe, 0x2d, 0x6f, 0x97, 0x17, 0x4f");

			public static ExternalResourceType RevitLink => new ExternalResourceType("0x5e6433a2, 0x9679, 0x4d1f, 0x94, 0x3e, 0xc5, 0x21, 0x5f, 0x77, 0x2b, 0x8a");
		}
	}
#endif
}
