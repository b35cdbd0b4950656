/*
 * Wraps a zone-data proxy as a GenericZoneDomainData subtype. The proxy goes to the base through
 * the constructor and comes back through getProxyAsSystemZoneDataProxy.
 */
using Autodesk.Revit;

namespace Autodesk.Revit.DB.Mechanical
{
    /// <summary>
    /// Implementation of a SystemZoneDomainSpecificData object 
    /// </summary>
    public class SystemZoneData : Autodesk.Revit.DB.Analysis.GenericZoneDomainData
    {
        // return specific proxy
        internal new Autodesk.Revit.Proxy.DB.Mechanical.SystemZoneDataProxy getProxyAsSystemZoneDataProxy()
        {
            // Returns null if the base proxy is not a SystemZoneDataProxy, so callers must check
            // before use.
            return (base.getProxy() as Autodesk.Revit.Proxy.DB.Mechanical.SystemZoneDataProxy);
        }

        // constructor
        internal SystemZoneData(object proxy)
            :
            base(proxy as Autodesk.Revit.Proxy.DB.Mechanical.SystemZoneDataProxy)
        {
        }
    }
}
