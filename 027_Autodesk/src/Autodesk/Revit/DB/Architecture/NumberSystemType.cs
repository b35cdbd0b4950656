using Autodesk.Revit.Attributes;
using Autodesk.Revit.Proxy.DB.Architecture;

namespace Autodesk.Revit.DB.Architecture
{
    /// <summary>
    /// Element type wrapper for a number system type.
    /// </summary>
    public class NumberSystemType : ElementType
    {
        internal NumberSystemType(object proxy) : base(proxy as NumberSystemTypeProxy)
        {
        }

        /// <summary>
        /// Null when the proxy is not a NumberSystemTypeProxy.
        /// </summary>
        internal NumberSystemTypeProxy getProxyAsNumberSystemTypeProxy()
        {
            return getProxy() as NumberSystemTypeProxy;
        }
    }
}
