/*
 * Wraps a rebar bending detail type proxy as an ElementType. The proxy is handed to the base
 * class, and the accessor below casts it back when asked.
 */
namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// Defines top level bending detail type.
    /// </summary>
    public partial class RebarBendingDetailType : ElementType
    {

        internal RebarBendingDetailType(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Structure.RebarBendingDetailTypeProxy)
        { }

        /// <summary>
        /// Returns null if the stored proxy is of another type.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Structure.RebarBendingDetailTypeProxy getProxyAsRebarBendingDetailTypeProxy()
        { return this.getProxy() as Autodesk.Revit.Proxy.DB.Structure.RebarBendingDetailTypeProxy; }
    }
}
