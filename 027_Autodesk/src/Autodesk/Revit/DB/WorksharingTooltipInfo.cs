/*
 * Wraps a native WorksharingTooltipInfo pointer that is handed in at construction and released at
 * most once. Dispose() calls Dispose(true) and then suppresses finalization. Release has two
 * routes: disposing passes the pointer to api.fjla and then api.delete. Otherwise it is handed to
 * api.euru with api.evrh of api.evni(), and only when api.evni() is non-null.
 */
#pragma warning disable 1591

namespace Autodesk.Revit.DB
{
	public class WorksharingTooltipInfo : global::System.IDisposable
	{
		private unsafe global::WorksharingTooltipInfo* m_pOwnedObject;

		internal unsafe WorksharingTooltipInfo(global::WorksharingTooltipInfo* @object)
		{
			// Stored before the check, so on null the field stays null and the constructor throws
			// ArgumentNullException for "object".
			m_pOwnedObject = @object;
			if (@object == null)
			{
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIWorksharingUtil.cpp", 55, "Autodesk::Revit::DB::WorksharingTooltipInfo::WorksharingTooltipInfo"), "object");
			}
		}

		protected virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			global::WorksharingTooltipInfo* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					// api.fjla runs on the typed pointer first, and api.delete then receives it as
					// void*. Keep this order.
					api.fjla(
						ptr);
					var a1 = (void*)ptr;
					api.delete(
						a1);
				}
				else if (api.evni() != null)
				{
					global::RevitApplication* a0 = api.evni();
					ptr = m_pOwnedObject;
					global::WorksharingTooltipInfo* a1 = ptr;
					api.euru(
						api.evrh(
							a0),
						a1);
				}
				// Cleared whichever route ran, so later calls to getNativeObject return null and
				// repeat disposal is a no-op.
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::WorksharingTooltipInfo* getNativeObject()
		{
			return m_pOwnedObject;
		}

		internal unsafe global::WorksharingTooltipInfo* getNativeObjectAsWorksharingTooltipInfo()
		{
			return getNativeObject();
		}

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
		protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseUnmanagedResources(true);
				return;
			}
			ReleaseUnmanagedResources(false);
		}

		public void Dispose()
		{
			Dispose(true);
			global::System.GC.SuppressFinalize(this);
		}
	}
}
