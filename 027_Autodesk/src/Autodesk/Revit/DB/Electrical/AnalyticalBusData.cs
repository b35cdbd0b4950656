using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Electrical;

namespace Autodesk.Revit.DB.Electrical {
    using AnalyticalBusDataProxy = global::Autodesk.Revit.Proxy.DB.AnalyticalBusDataProxy;
    /// <summary>
    /// Analytical Bus Data consolidates all the needed analytical data.
    /// </summary>
    /// <remarks>
    /// The user is responsible for releasing the allocated memory when finishing using this object.<br/>
    /// <br/>
    /// <br/>
    /// See <see cref="T:Autodesk.Revit.DB.Electrical.AnalyticalPowerDistributableNodeData" />, <see cref="T:Autodesk.Revit.DB.Electrical.AnalyticalDistributionNodePropertyData" /> , <see cref="T:Autodesk.Revit.DB.Electrical.AnalyticalSystemComponentData" />
    /// </remarks>
    public class AnalyticalBusData : AnalyticalPowerDistributableNodeData {
        /// <summary>
        /// Casting to the bus proxy first means a proxy of any other type is stored as null.
        /// </summary>
        internal AnalyticalBusData(object proxy) : base((proxy as AnalyticalBusDataProxy)) {
        }

        /// <summary>
        /// The stored proxy is reached through the base class, so this cast succeeds only for bus
        /// data.
        /// </summary>
        internal AnalyticalBusDataProxy getProxyAsAnalyticalBusDataProxy() => getProxy() as AnalyticalBusDataProxy;
    }
}
