using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.ExternalService
{
	public partial class ExternalService : IDisposable
	{
		/// <summary>
		/// Non-owning access path, used whenever the owned pointer is null.
		/// </summary>
		private readonly ExternalServiceWeakRef m_wpRefObject;

		private unsafe global::ExternalService* m_pOwnedObject;

		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(disposing: true);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		~ExternalService()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		/// <summary>
		/// The owned pointer is preferred; otherwise the weak reference is resolved, and an invalid
		/// target is caught by its validation calls.
		/// </summary>
		private protected unsafe global::ExternalService* getNativeObject()
		{
			global::ExternalService* pOwned = m_pOwnedObject;
			global::ExternalService* result;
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

		internal unsafe global::ExternalService* getNativeObjectAsExternalService()
		{
			return getNativeObject();
		}

		/// <summary>
		/// The weak reference is disposed in finally only when disposing. During finalization it
		/// may already have been finalized on its own, so it is not touched.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(disposing: true);
				}
				finally
				{
					m_wpRefObject.Dispose();
				}
			}
			else
			{
				ReleaseUnmanagedResources(disposing: false);
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			// The native side is already released, so this stops the finalizer from releasing it a
			// second time.
			GC.SuppressFinalize(this);
		}
	}
}
namespace Autodesk.Revit.DB.ExternalService
{
	/// <summary>
	/// Identifies a service by a Guid. The string constructor is internal, used for the built-in
	/// identifiers below.
	/// </summary>
	public class ExternalServiceId : GuidEnum
	{
		internal ExternalServiceId(string guidString)
			: base(guidString)
		{
		}

		public ExternalServiceId(Guid guid)
			: base(guid)
		{
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(ExternalServiceId first, ExternalServiceId second)
		{
			// Null operands are compared by reference so no null dereference happens: two nulls
			// are equal, and one null is unequal.
			if (null == (object)first)
			{
				return null == (object)second;
			}
			if (null == (object)second)
			{
				return false;
			}
			Guid guid2 = second.Guid;
			Guid guid = first.Guid;
			return guid.Equals(guid2);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(ExternalServiceId first, ExternalServiceId second)
		{
			// Mirrors the equality operator: both null gives false, exactly one null gives true,
			// and otherwise the Guids are compared.
			if (null == (object)first)
			{
				return null != (object)second;
			}
			if (null == (object)second)
			{
				return true;
			}
			Guid guid2 = second.Guid;
			Guid guid = first.Guid;
			return !guid.Equals(guid2);
		}
	}
}
namespace Autodesk.Revit.DB.ExternalService
{
	/// <summary>
	/// Each property returns a new identifier on every call, so compare them with == rather than by
	/// reference.
	/// </summary>
#if REPEAT_DECLARATION // repeat of ExternalServices in ExternalServices.cs
	public static class ExternalServices
	{
		public static class BuiltInExternalServices
		{
			public static ExternalServiceId CodeCheckingParameterService => new ExternalServiceId("0xde6db8de, 0xdea6, 0x40bd, 0x95, 0x3, 0x4f, 0xfe, 0x62, 0xff, 0x61, 0x43");

			public static ExternalServiceId DuctFittingAndAccessoryPressureDropService => new ExternalServiceId("0x785d0bd7, 0x3088, 0x489a, 0xaf, 0x7a, 0x59, 0x3f, 0xc3, 0x2e, 0x25, 0x40");

			public static ExternalServiceId DuctFittingAndAccessoryPressureDropUIService => new ExternalServiceId("0x52009bda, 0xc817, 0x4aef, 0xaa, 0x31, 0x36, 0xdc, 0x37, 0x42, 0x51, 0x6e");

			public static ExternalServiceId DuctPressureDropService => new ExternalServiceId("0x8c707bd6, 0xecd6, 0x4150, 0xa0, 0xdf, 0xbd, 0x6c, 0x85, 0xdd, 0x9b, 0xb0");

			public static ExternalServiceId ExternalResourceService => new ExternalServiceId("0xb3892e5f, 0x9161, 0x4bbc, 0x95, 0x8a, 0xc8, 0xef, 0x75, 0xe9, 0x4e, 0x96");

			public static ExternalServiceId ExternalResourceUIService => new ExternalServiceId("0x1fe75ba7, 0x79d4, 0x45f6, 0x8e, 0x31, 0xc1, 0xb8, 0x3d, 0x44, 0x76, 0xa9");

			public static ExternalServiceId IFCExporterService => new ExternalServiceId("0xd8b95737, 0xf943, 0x414c, 0x9a, 0xd7, 0x86, 0x78, 0x5b, 0xf1, 0xac, 0xbc");

			public static ExternalServiceId IFCImporterService => new ExternalServiceId("0x98D317E2, 0xE943, 0x4CC0, 0xA3, 0xDA, 0x2E, 0xDF, 0x32, 0xA5, 0xD9, 0x42");

			public static ExternalServiceId NavisworksExporterService => new ExternalServiceId("0xa9bdf0fd, 0x2632, 0x429e, 0xbc, 0x35, 0x50, 0xeb, 0xc2, 0xb8, 0x24, 0xd2");

			public static ExternalServiceId PipeFittingAndAccessoryPressureDropService => new ExternalServiceId("0xb8656566, 0xe4ef, 0x4e6a, 0xbe, 0xdb, 0x9e, 0xcc, 0x6b, 0x5a, 0x27, 0x80");

			public static ExternalServiceId PipeFittingAndAccessoryPressureDropUIService => new ExternalServiceId("0x1931b323, 0x1d29, 0x4083, 0xb1, 0xce, 0xbf, 0xdc, 0xdd, 0xd0, 0x11, 0xaf");

			public static ExternalServiceId PipePlumbingFixtureFlowService => new ExternalServiceId("0xbf0da776, 0x5307, 0x4747, 0x82, 0x85, 0xf3, 0x58, 0xe9, 0x2a, 0x90, 0xd0");

			public static ExternalServiceId PipePressureDropService => new ExternalServiceId("0x62d13e0c, 0x9fe1, 0x4d8e, 0xa0, 0xc7, 0x1f, 0x93, 0xd2, 0x4c, 0xf3, 0xf3");

			public static ExternalServiceId SnappingService => new ExternalServiceId("0xaaa05780, 0x790c, 0x43dc, 0xbc, 0x41, 0x1c, 0x21, 0x50, 0x22, 0x7f, 0x45");

			public static ExternalServiceId StructuralSectionsService => new ExternalServiceId("0xC42C9B55, 0xC491, 0x4611, 0x97, 0xE9, 0x9E, 0x61, 0x79, 0x58, 0xE1, 0x3E");
		}
	}
#endif
}
