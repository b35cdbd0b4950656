/*
 * Presents a native IPhotoRenderContextNativeWrapper as a managed IPhotoRenderContext. An argument
 * of another type reaches the base as null, and so does the getter's result.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
	internal partial class IPhotoRenderContextProxy : IExportContextProxy, IPhotoRenderContext
	{
		internal IPhotoRenderContextProxy(object pNativeWrapper)
			: base(pNativeWrapper as IPhotoRenderContextNativeWrapper)
		{
		}

		internal IPhotoRenderContextNativeWrapper getProxyAsIPhotoRenderContextBase()
		{
			return getProxy() as IPhotoRenderContextNativeWrapper;
		}
	}
}
