using Autodesk.Revit;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// This represents the information of a piping, electrical, or channelsystem connector 
    /// on a family. It can be used to query information about a connector on a family or
    /// to instantiate a new connector on a family.
    /// </summary>
    public partial class CYVEVIAFamilyConnectorInfo : Autodesk.Revit.DB.CYVEVIAConnectorInfo
    {
        /// <summary>
        /// Returns null when the inherited proxy is not a CYVEVIAFamilyConnectorInfoProxy; "new" hides
        /// the member inherited from CYVEVIAConnectorInfo.
        /// </summary>
        internal new Autodesk.Revit.Proxy.DB.CYVEVIAFamilyConnectorInfoProxy getProxyAsCYVEVIAFamilyConnectorInfoProxy()
        {
            return this.m_proxy as Autodesk.Revit.Proxy.DB.CYVEVIAFamilyConnectorInfoProxy;
        }
    }
}
