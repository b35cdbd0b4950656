/*
 * Wraps a rebar container type proxy as an ElementType. The accessor yields null if the stored
 * proxy is of another type.
 */
namespace Autodesk.Revit.DB.Structure
{
    public partial class RebarContainerType : ElementType
    {

        internal RebarContainerType(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Structure.RebarContainerTypeProxy)
        { }

        internal Autodesk.Revit.Proxy.DB.Structure.RebarContainerTypeProxy getProxyAsRebarContainerTypeProxy()
        { return this.getProxy() as Autodesk.Revit.Proxy.DB.Structure.RebarContainerTypeProxy; }
    }
}
