/*
 * Gives ATFImportOptions a typed view of its inherited proxy, returning base.m_proxy as an
 * FDXJSONImportOptionsProxy, or null when it is some other type.
 */
using Autodesk.Revit.Proxy.DB;
using System.Runtime.CompilerServices;
using System.Runtime.Intrinsics;

namespace Autodesk.Revit.DB;
    using FDXJSONImportOptionsProxy = global::Autodesk.Revit.Proxy.DB.FDXJSONImportOptionsProxy;

internal class FDXJSONImportOptions : ATFImportOptions
{
	internal FDXJSONImportOptionsProxy getProxyAsFDXJSONImportOptionsProxy()
	{
		return (base.m_proxy as FDXJSONImportOptionsProxy) as FDXJSONImportOptionsProxy;
	}
}
