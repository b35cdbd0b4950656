/*
 * Adds the solid callbacks on top of the IModelExportContext wrapper. OnSolidBegin and OnSolidEnd
 * each convert their SolidNodeProxy with ValteVio and forward it to the stored context cast as
 * IModelExportContextWithSolid. The Begin call returns its RenderNodeAction as a
 * RenderNodeActionProxy.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using SolidNodeProxy = global::Autodesk.Revit.Proxy.DB.SolidNodeProxy;
    using RenderNodeActionProxy = global::Autodesk.Revit.Proxy.DB.RenderNodeActionProxy;
	internal partial class IModelExportContextWithSolidManagedWrapper : IModelExportContextManagedWrapper, IModelExportContextWithSolidBase
	{
		public virtual RenderNodeActionProxy OnSolidBegin(SolidNodeProxy node)
		{
			SolidNode managedNode = null;
			ValteVio.ConvertSolidNode(node, ref managedNode);
			// The as cast gives null, and the call then throws, unless the stored context
			// implements IModelExportContextWithSolid.
			IModelExportContextWithSolid context = m_managedInstance as IModelExportContextWithSolid;
			RenderNodeAction result = context.OnSolidBegin(managedNode);
			System.GC.KeepAlive(this);
			return (global::Autodesk.Revit.Proxy.DB.RenderNodeActionProxy)(result);
		}

		/// <summary>
		/// The End call converts its node independently of the one passed to OnSolidBegin.
		/// </summary>
		public virtual void OnSolidEnd(SolidNodeProxy node)
		{
			SolidNode managedNode = null;
			ValteVio.ConvertSolidNode(node, ref managedNode);
			(m_managedInstance as IModelExportContextWithSolid).OnSolidEnd(managedNode);
			System.GC.KeepAlive(this);
		}

		internal IModelExportContextWithSolid getManagedIModelExportContextWithSolid()
		{
			return m_managedInstance as IModelExportContextWithSolid;
		}
	}
}
