/*
 * Gives ATFImportOptions a typed view of its inherited proxy, returning base.m_proxy as an
 * FDXImportOptionsProxy, or null when it is some other type.
 */
using Autodesk.Revit.Proxy.DB;
using System.Runtime.CompilerServices;
using System.Runtime.Intrinsics;

namespace Autodesk.Revit.DB;
    using FDXImportOptionsProxy = global::Autodesk.Revit.Proxy.DB.FDXImportOptionsProxy;

internal class FDXImportOptions : ATFImportOptions
{
	internal FDXImportOptionsProxy getProxyAsFDXImportOptionsProxy()
	{
		return (base.m_proxy as FDXImportOptionsProxy) as FDXImportOptionsProxy;
	}
}
