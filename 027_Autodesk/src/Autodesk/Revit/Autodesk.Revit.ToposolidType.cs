/*
 * Wraps a ToposolidTypeProxy in the HostObjAttributes base, so the proxy that the base stores can
 * be read back with its specific proxy type.
 */
namespace Autodesk.Revit
{
    using Autodesk.Revit.DB;
    using Autodesk.Revit.Proxy;
    using ToposolidTypeProxy = global::Autodesk.Revit.Proxy.ToposolidTypeProxy;
    using HostObjAttributes = global::Autodesk.Revit.DB.HostObjAttributes;

    internal class ToposolidType : HostObjAttributes
    {
        /// <summary>
        /// An argument of any other type becomes null through 'as' and reaches the base as null.
        /// </summary>
        internal ToposolidType(object proxy) : base(proxy as ToposolidTypeProxy)
        {
        }

        internal ToposolidTypeProxy getProxyAsToposolidTypeProxy()
        {
            return (base.getProxy() as ToposolidTypeProxy);
        }
    }
}
