/*
 * Extends the IExportContextBase wrapper with OnPoint. It converts the PointNodeProxy through
 * ValteVio, forwards it to the stored context cast as IModelExportContext, and casts the
 * RenderNodeAction back.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using PointNodeProxy = global::Autodesk.Revit.Proxy.DB.PointNodeProxy;
    using RenderNodeActionProxy = global::Autodesk.Revit.Proxy.DB.RenderNodeActionProxy;
	internal partial class IModelExportContextManagedWrapper : IExportContextBaseManagedWrapper, IModelExportContextBase
	{
		public virtual RenderNodeActionProxy OnPoint(PointNodeProxy node)
		{
			PointNode managedNode = null;
			ValteVio.ConvertPointNode(node, ref managedNode);
			// A context that does not implement IModelExportContext makes this as cast null, and
			// the next line throws NullReferenceException.
			IModelExportContext context = m_managedInstance as IModelExportContext;
			RenderNodeAction result = context.OnPoint(managedNode);
			System.GC.KeepAlive(this);
			return (global::Autodesk.Revit.Proxy.DB.RenderNodeActionProxy)(result);
		}

		internal IModelExportContext getManagedIModelExportContext()
		{
			return m_managedInstance as IModelExportContext;
		}
	}
}
