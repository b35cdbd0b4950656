/*
 * Gives ATFImportOptions a typed view of its inherited proxy, returning base.m_proxy as an
 * ATFXImportOptionsProxy, or null when it is some other type.
 */
using Autodesk.Revit.Proxy.DB;
using System.Runtime.CompilerServices;
using System.Runtime.Intrinsics;

namespace Autodesk.Revit.DB;
    using ATFXImportOptionsProxy = global::Autodesk.Revit.Proxy.DB.ATFXImportOptionsProxy;

internal class ATFXImportOptions : ATFImportOptions
{
	internal ATFXImportOptionsProxy getProxyAsATFXImportOptionsProxy()
	{
		return (base.m_proxy as ATFXImportOptionsProxy) as ATFXImportOptionsProxy;
	}
}
