/*
 * Holds two wrappers. WorksharingDisplayGraphicSettings owns a native
 * WorksharingViewModeGraphicSettings pointer and releases it at most once.
 * WorksharingDisplaySettings presents a native WorksharingViewModeSettings as an Element and
 * leaves pointer ownership to its base class. The first class follows the usual release pattern:
 * api.fjjv on dispose, or api.eusg with api.evrh of api.evni() otherwise. The second only chains
 * its empty release step to base.Dispose.
 */
#pragma warning disable 1591

namespace Autodesk.Revit.DB
{
	/// <summary>
	/// The managed name differs from the native type it wraps. Code that needs the pointer calls
	/// getNativeObjectAsWorksharingViewModeGraphicSettings.
	/// </summary>
	public class WorksharingDisplayGraphicSettings : global::System.IDisposable
	{
		private unsafe global::WorksharingViewModeGraphicSettings* m_pOwnedObject;

		/// <summary>
		/// The pointer is stored before validation, so passing null throws ArgumentNullException
		/// for "object" and never produces a usable instance.
		/// </summary>
		internal unsafe WorksharingDisplayGraphicSettings(global::WorksharingViewModeGraphicSettings* @object)
		{
			m_pOwnedObject = @object;
			if (@object == null)
			{
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIWorksharingViewModeSettings.cpp", 41, "Autodesk::Revit::DB::WorksharingDisplayGraphicSettings::WorksharingDisplayGraphicSettings"), "object");
			}
		}

		protected virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			global::WorksharingViewModeGraphicSettings* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					var a0 = (void*)ptr;
					// On the disposing path the pointer is passed as void* to api.fjjv alone, with
					// no prior call on the typed pointer.
					api.fjjv(
						a0);
				}
				else if (api.evni() != null)
				{
					global::RevitApplication* a0 = api.evni();
					ptr = m_pOwnedObject;
					global::WorksharingViewModeGraphicSettings* a1 = ptr;
					api.eusg(
						api.evrh(
							a0),
						a1);
				}
				// Nulling here makes release idempotent, and getNativeObject returns null
				// afterwards.
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::WorksharingViewModeGraphicSettings* getNativeObject()
		{
			return m_pOwnedObject;
		}

		internal unsafe global::WorksharingViewModeGraphicSettings* getNativeObjectAsWorksharingViewModeGraphicSettings()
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

	public class WorksharingDisplaySettings : global::Autodesk.Revit.DB.Element
	{
		/// <summary>
		/// The owned flag is forwarded unchanged to the Element base, which decides whether the
		/// native object is released. The other constructor relies on the base default.
		/// </summary>
		internal unsafe WorksharingDisplaySettings(global::WorksharingViewModeSettings* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
			: base((global::Element*)@object, owned)
		{
		}

		internal unsafe WorksharingDisplaySettings(global::WorksharingViewModeSettings* @object)
			: base((global::Element*)@object)
		{
		}

		protected virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
		}

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
		protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// Both branches call base.Dispose with the same flag in a finally, so base cleanup
			// runs even if an override of ReleaseUnmanagedResources throws.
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
	}
}
