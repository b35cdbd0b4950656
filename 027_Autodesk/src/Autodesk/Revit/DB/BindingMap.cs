/*
 * Extends DefinitionBindingMap with a native tracking pointer. Dispose(true) runs DisposeCore and
 * then base.Dispose(true) in a finally block, so the base cleanup still runs if DisposeCore
 * throws; Dispose(false) goes straight to the base.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;

namespace Autodesk.Revit.DB
{
	public partial class BindingMap : DefinitionBindingMap
	{
		private unsafe ParamBindingTracking* m_pParamBindingTracking;

		private void DisposeCore()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeCore();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
