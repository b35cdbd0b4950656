/*
 * Passes an AcceptImportedElementsProxy, after an as-cast, to the FailureResolution base. The
 * typed getter recasts getProxy()'s result, giving null for any other proxy type.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy.DB.Structure;

namespace Autodesk.Revit.DB.Structure
{
    using AcceptImportedElementsProxy = global::Autodesk.Revit.Proxy.DB.Structure.AcceptImportedElementsProxy;
	internal partial class AcceptImportedElements : FailureResolution
	{
		internal AcceptImportedElements(object proxy) : base(proxy as AcceptImportedElementsProxy)
		{
		}

		internal AcceptImportedElementsProxy getProxyAsAcceptImportedElementsProxy()
		{
			return getProxy() as AcceptImportedElementsProxy;
		}
	}
}
