/*
 * Narrows the inherited m_proxy to STEPExportOptionsProxy. The result is null when the held proxy
 * is of another type.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using STEPExportOptionsProxy = global::Autodesk.Revit.Proxy.DB.STEPExportOptionsProxy;
	public class STEPExportOptions : BIMExportOptions
	{
		internal STEPExportOptionsProxy getProxyAsSTEPExportOptionsProxy()
		{
			return m_proxy as STEPExportOptionsProxy;
		}
	}
}
