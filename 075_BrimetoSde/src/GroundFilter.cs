/*
 * Wraps a native ground filter: the public constructor asks the native library to create one and
 * registers the handle for reference-counted release, while the internal constructor adopts an
 * existing object through the base class.
 */
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
	public class GroundFilter : Filter
	{
		public GroundFilter()
		{
			SdeResult hr = (SdeResult)sde_groundfilter_Create(out this.opaque);

			// Any non-zero code is a failure; the throw comes before Register, so a failed
			// creation leaves no registry entry.
			if (hr != 0)
				throw SdeException.Get(hr);

			Register();
		}

		internal GroundFilter(SdeObject obj)
			: base(obj)
		{
		}

		#region SDE_API_C_GroundFilter.h

		private const string SDE_API_DLL = "SDE_API_x64.dll";

		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_groundfilter_Create(out SdeOpaquePtr filter);

		#endregion
	}
}
