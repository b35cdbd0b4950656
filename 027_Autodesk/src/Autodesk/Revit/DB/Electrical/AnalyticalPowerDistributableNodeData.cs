using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Electrical;

namespace Autodesk.Revit.DB.Electrical {
    using AnalyticalPowerDistributableNodeDataProxy = global::Autodesk.Revit.Proxy.DB.AnalyticalPowerDistributableNodeDataProxy;
    /// <summary>
    /// Analytical Power Distributable Node consolidates all the needed analytical data.
    /// </summary>
    /// <remarks>
    /// The user is responsible for releasing the allocated memory when finishing using this object.<br/>
    /// <br/>
    /// <br/>
    /// See <see cref="T:Autodesk.Revit.DB.Electrical.AnalyticalDistributionNodePropertyData" />, <see cref="T:Autodesk.Revit.DB.Electrical.AnalyticalBusData" />, <see cref="T:Autodesk.Revit.DB.Electrical.AnalyticalSystemComponentData" />
    /// </remarks>
    public partial class AnalyticalPowerDistributableNodeData : AnalyticalDistributionNodePropertyData {
        /// <summary>
        /// Returns null when the stored proxy is a different node kind.
        /// </summary>
        internal AnalyticalPowerDistributableNodeDataProxy getProxyAsAnalyticalPowerDistributableNodeDataProxy() => getProxy() as AnalyticalPowerDistributableNodeDataProxy;
    }
}
