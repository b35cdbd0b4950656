/*
 * Connects the multistory stairs element to MultistoryStairsProxy. The constructor gives Element
 * the cast proxy, and the getter casts getProxy() back, yielding null for any other type.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Proxy.DB.Architecture;

namespace Autodesk.Revit.DB.Architecture
{
    using MultistoryStairsProxy = global::Autodesk.Revit.Proxy.DB.Architecture.MultistoryStairsProxy;
    public partial class MultistoryStairs : Element
    {
        internal MultistoryStairs(object proxy) : base(proxy as MultistoryStairsProxy)
        {
        }

        internal MultistoryStairsProxy getProxyAsMultistoryStairsProxy()
        {
            return getProxy() as MultistoryStairsProxy;
        }
    }
}
