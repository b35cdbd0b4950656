/*
 * Returns the proxy held by the base, typed as HVACLoadBuildingTypeProxy, or null if it is some
 * other type.
 */
namespace Autodesk.Revit.DB.Analysis
{
    public partial class HVACLoadBuildingType : HVACLoadType
    {
        internal Autodesk.Revit.Proxy.DB.Analysis.HVACLoadBuildingTypeProxy getProxyAsHVACLoadBuildingTypeProxy() { return getProxy() as Autodesk.Revit.Proxy.DB.Analysis.HVACLoadBuildingTypeProxy; }
    }
}
