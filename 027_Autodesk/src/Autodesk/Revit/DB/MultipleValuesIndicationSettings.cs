/*
 * Binds an Element to a MultipleValuesIndicationSettingsProxy. The constructor stores it in the
 * base, and the accessor recovers it by casting getProxy.
 */
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Provides access to a MultipleValuesIndicationSettings's information.
    /// </summary>
    public partial class MultipleValuesIndicationSettings : Autodesk.Revit.DB.Element
    {	// constructor
        /// <summary>
        /// The as cast turns a proxy of the wrong type into null rather than throwing here.
        /// </summary>
        internal MultipleValuesIndicationSettings(object proxy)
            :
            base(proxy as Autodesk.Revit.Proxy.DB.MultipleValuesIndicationSettingsProxy)
        {
        }
        internal new Autodesk.Revit.Proxy.DB.MultipleValuesIndicationSettingsProxy getProxyAsMultipleValuesIndicationSettingsProxy()
        {
            // Returns null if the stored proxy has another type.
            return this.getProxy() as Autodesk.Revit.Proxy.DB.MultipleValuesIndicationSettingsProxy;
        }
    }
}
