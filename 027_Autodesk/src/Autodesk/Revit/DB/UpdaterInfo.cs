/*
 * Wraps a native UpdaterInfo pointer that is handed in at construction and released at most once.
 * Dispose() runs Dispose(true) and then suppresses finalization. The true path passes the pointer
 * to api.fjcd and then to api.fjbj. The false path hands it to api.eudv with api.evrh of
 * api.evni(), and only does so when api.evni() is non-null.
 */
#pragma warning disable 1591

namespace Autodesk.Revit.DB
{
	public class UpdaterInfo : global::System.IDisposable
	{
		private unsafe global::UpdaterInfo* m_pOwnedObject;

		/// <summary>
		/// The field is assigned before the null check, so a null argument leaves it null and
		/// throws ArgumentNullException naming "object".
		/// </summary>
		internal unsafe UpdaterInfo(global::UpdaterInfo* @object)
		{
			m_pOwnedObject = @object;
			if (@object == null)
			{
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIUpdaterInfo.cpp", 28, "Autodesk::Revit::DB::UpdaterInfo::UpdaterInfo"), "object");
			}
		}

		protected virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			global::UpdaterInfo* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					// api.fjcd must receive the pointer before api.fjbj gets it as void*.
					api.fjcd(
						ptr);
					var a1 = (void*)ptr;
					api.fjbj(
						a1);
				}
				else if (api.evni() != null)
				{
					global::RevitApplication* a0 = api.evni();
					ptr = m_pOwnedObject;
					global::UpdaterInfo* a1 = ptr;
					api.eudv(
						api.evrh(
							a0),
						a1);
				}
				// Reset after either path, so a second release returns at once.
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::UpdaterInfo* getNativeObject()
		{
			return m_pOwnedObject;
		}

		internal unsafe global::UpdaterInfo* getNativeObjectAsUpdaterInfo()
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
