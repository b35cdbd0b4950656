using System.Windows.Interop;
using System.Windows.Threading;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.Revit.DB.Lighting
{
	/// <summary>
	/// Defines a line-lamp light shape.
	/// </summary>
	public class LineLightShape : LightShape
	{
		/// <summary>
		/// The owned flag is passed to the base wrapper, which decides whether this instance frees
		/// the native shape.
		/// </summary>
		internal unsafe LineLightShape(global::LineLightShape* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base(@object, owned)
		{
		}

		/// <summary>
		/// Without an owned flag the base default applies.
		/// </summary>
		internal unsafe LineLightShape(global::LineLightShape* @object)
			: base(@object)
		{
		}

		/// <summary>
		/// Defines a line-lamp light shape.
		/// </summary>

		public unsafe LineLightShape(LineLightShape other)
			: this((global::LineLightShape*)global::LineLightShape.Operator.NewLineLightShape(other), true)
		{
		}

		/// <summary>
		/// Defines a line-lamp light shape.
		/// </summary>
		/// <param name="emitLength">The length of the emitting surface, in decimal '''feet'''.</param>

		public unsafe LineLightShape(double emitLength)
			: this((global::LineLightShape*)global::LineLightShape.Operator.NewLineLightShape(emitLength), true)
		{
		}

		/// <summary>
		/// All public constructors create a new native shape and pass owned as true, so the wrapper
		/// is responsible for freeing it.
		/// </summary>
		public unsafe LineLightShape()
			: this((global::LineLightShape*)global::LineLightShape.Operator.NewLineLightShape(), true)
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
		/// Nothing is freed at this level; each path still calls the base Dispose in finally so the
		/// base releases the native shape even if the local hook throws.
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
	} /* LineLightShape */
} /* namespace Autodesk.Revit.DB.Lighting */
