/*
 * Exposes the held native wrapper as an IModelExportContextWithSolidNativeWrapper, or null if it
 * is another type.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
	internal partial class IModelExportContextWithSolidProxy : IModelExportContextProxy, IModelExportContextWithSolid
	{
		internal IModelExportContextWithSolidNativeWrapper getProxyAsIModelExportContextWithSolidBase()
		{
			return getProxy() as IModelExportContextWithSolidNativeWrapper;
		}
	}
}
