/*
 * Ties an ElementType to a SystemZoneElementTypeProxy that is set in the constructor and cast back
 * in the accessor.
 */
namespace Autodesk.Revit.DB.Mechanical
{
    public partial class SystemZoneElementType : ElementType
    {
        internal SystemZoneElementType(object proxy)
            :
            base(proxy as Autodesk.Revit.Proxy.DB.Mechanical.SystemZoneElementTypeProxy)
        {
        }
        internal Autodesk.Revit.Proxy.DB.Mechanical.SystemZoneElementTypeProxy getProxyAsSystemZoneElementTypeProxy()
        {
            // Returns null when the stored proxy has another type.
            return this.getProxy() as Autodesk.Revit.Proxy.DB.Mechanical.SystemZoneElementTypeProxy;
        }
    }
}
