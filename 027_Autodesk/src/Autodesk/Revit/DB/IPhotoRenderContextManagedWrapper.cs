/*
 * Reuses every IExportContext callback and only adds a getter that casts the stored context to
 * IPhotoRenderContext, which is null for other contexts.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
	internal partial class IPhotoRenderContextManagedWrapper : IExportContextManagedWrapper, IPhotoRenderContextBase
	{
		internal IPhotoRenderContext getManagedIPhotoRenderContext()
		{
			return m_managedInstance as IPhotoRenderContext;
		}
	}
}
