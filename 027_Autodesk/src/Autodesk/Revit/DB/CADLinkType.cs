/*
 * Presents a native MasterImportSymbol as a Revit ElementType, forwarding the pointer and optional
 * owned flag to the ElementType base. Disposal runs the empty ReleaseUnmanagedResources hook and
 * then ElementType.Dispose with the same flag, the latter in a finally block so it runs even when
 * the hook throws.
 */
using System.Windows.Interop;
using System.Windows.Threading;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.Revit.DB
{
	/// <summary>
	/// Represents a CAD link type.
	/// </summary>
	public class CADLinkType : ElementType
	{
		internal unsafe CADLinkType(MasterImportSymbol* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base(@object, owned)
		{
		}

		internal unsafe CADLinkType(MasterImportSymbol* @object)
			: base(@object)
		{
		}

		void DisposeManagedResources()
		{
			ReleaseUnmanagedResources(true);
		}

		void DisposeUnmanagedResources()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// Free managed resources.
		/// This should NOT be implemented by hand in partial classes.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		/// <summary>
		/// The disposing flag is true for an explicit Dispose and false when reached from a
		/// finalizer.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);
				}
				finally
				{
					base.Dispose(true);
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
					base.Dispose(false);
				}
			}
		}
	} /* CADLinkType */
} /* namespace Autodesk.Revit.DB */
