/*
 * Presents a native IExportContextBaseNativeWrapper as a managed IExportContextBase, the reverse
 * of the managed wrappers. An argument of any other type reaches the base constructor as null.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
	internal partial class IExportContextBaseProxy : IExportContextProxy, IExportContextBase
	{
		internal IExportContextBaseProxy(object pNativeWrapper)
			: base(pNativeWrapper as IExportContextBaseNativeWrapper)
		{
		}

		/// <summary>
		/// Returns null when the stored proxy is not an IExportContextBaseNativeWrapper.
		/// </summary>
		internal IExportContextBaseNativeWrapper getProxyAsIExportContextBaseBase()
		{
			return getProxy() as IExportContextBaseNativeWrapper;
		}
	}
}
