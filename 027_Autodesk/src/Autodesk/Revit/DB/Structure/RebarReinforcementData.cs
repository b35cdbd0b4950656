/*
 * Adds no state to ReinforcementData. Its base constructor keeps the proxy only if it is a
 * ReinforcementDataProxy.
 */
namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// Wrapper for this class. 
    /// </summary>
    public class RebarReinforcementData : ReinforcementData
    {
        internal RebarReinforcementData(object proxy) : base(proxy)
        { }

        /// <summary>
        /// Gives null when that field is not this narrower type.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Structure.RebarReinforcementDataProxy getProxyAsRebarReinforcementDataProxy()
        { return this.m_proxy as Autodesk.Revit.Proxy.DB.Structure.RebarReinforcementDataProxy; }
    }
}
