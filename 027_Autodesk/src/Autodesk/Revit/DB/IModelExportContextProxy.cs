/*
 * Exposes the held native wrapper as an IModelExportContextNativeWrapper for IModelExportContext
 * callers.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
	internal partial class IModelExportContextProxy : IExportContextBaseProxy, IModelExportContext
	{
		/// <summary>
		/// Returns null when getProxy() holds a different wrapper type.
		/// </summary>
		internal IModelExportContextNativeWrapper getProxyAsIModelExportContextBase()
		{
			return getProxy() as IModelExportContextNativeWrapper;
		}
	}
}
