/*
 * Wraps a zone-data proxy in the GenericZoneDomainData hierarchy. The constructor passes the proxy
 * to the base class, and the accessor reads it back with a typed cast.
 */
using Autodesk.Revit;

namespace Autodesk.Revit.DB.Mechanical
{
    /// <summary>
    /// Implementation of a HVACZoneDomainSpecificData object 
    /// </summary>
    public class HVACZoneData : Autodesk.Revit.DB.Analysis.GenericZoneDomainData
    {
        // return specific proxy
        internal new Autodesk.Revit.Proxy.DB.Mechanical.HVACZoneDataProxy getProxyAsHVACZoneDataProxy()
        {
            // Returns null when the base holds a proxy of another type, because the as cast does
            // not throw.
            return (base.getProxy() as Autodesk.Revit.Proxy.DB.Mechanical.HVACZoneDataProxy);
        }

        // constructor
        internal HVACZoneData(object proxy)
            :
            base(proxy as Autodesk.Revit.Proxy.DB.Mechanical.HVACZoneDataProxy)
        {
        }
    }
}
