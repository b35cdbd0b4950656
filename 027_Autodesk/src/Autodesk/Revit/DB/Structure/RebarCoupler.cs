/*
 * Wraps a rebar coupler proxy as an Element. A proxy of another type reaches the base as null, and
 * the accessor casts the stored one back.
 */
namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// Wrapper for this class.
    /// </summary>
    public partial class RebarCoupler : Element
    {

        internal RebarCoupler(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Structure.RebarCouplerProxy)
        { }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarCouplerProxy getProxyAsRebarCouplerProxy()
        { return this.getProxy() as Autodesk.Revit.Proxy.DB.Structure.RebarCouplerProxy; }
    }
}
