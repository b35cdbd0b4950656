/*
 * Binds the sheet collection element to SheetCollectionProxy. The getter casts Element's proxy
 * back and returns null for any other type.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using SheetCollectionProxy = global::Autodesk.Revit.Proxy.DB.SheetCollectionProxy;
    public partial class SheetCollection : Element
    {
        internal SheetCollection(object proxy) : base(proxy as SheetCollectionProxy)
        {
        }

        internal SheetCollectionProxy getProxyAsSheetCollectionProxy()
        {
            return getProxy() as SheetCollectionProxy;
        }
    }
}
