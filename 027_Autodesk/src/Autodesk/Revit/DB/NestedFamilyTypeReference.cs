/*
 * Binds an Element to a NestedFamilyTypeReferenceProxy, which is stored through the base
 * constructor and cast back in the accessor.
 */
namespace Autodesk.Revit.DB
{
    public partial class NestedFamilyTypeReference : Autodesk.Revit.DB.Element
    {	// constructor
        internal NestedFamilyTypeReference(object proxy)
            :
            base(proxy as Autodesk.Revit.Proxy.DB.NestedFamilyTypeReferenceProxy)
        {
        }
        internal Autodesk.Revit.Proxy.DB.NestedFamilyTypeReferenceProxy getProxyAsNestedFamilyTypeReferenceProxy()
        {
            // Returns null when the stored proxy has another type.
            return this.getProxy() as Autodesk.Revit.Proxy.DB.NestedFamilyTypeReferenceProxy;
        }
    }
}
