/*
 * Gives ATFImportOptions a typed view of its inherited proxy, returning base.m_proxy as an
 * ATFXMLImportOptionsProxy, or null when it is some other type.
 */
using Autodesk.Revit.Proxy.DB;
using System.Runtime.CompilerServices;
using System.Runtime.Intrinsics;

namespace Autodesk.Revit.DB;
    using ATFXMLImportOptionsProxy = global::Autodesk.Revit.Proxy.DB.ATFXMLImportOptionsProxy;

internal class ATFXMLImportOptions : ATFImportOptions
{
	internal ATFXMLImportOptionsProxy getProxyAsATFXMLImportOptionsProxy()
	{
		return (base.m_proxy as ATFXMLImportOptionsProxy) as ATFXMLImportOptionsProxy;
	}
}
