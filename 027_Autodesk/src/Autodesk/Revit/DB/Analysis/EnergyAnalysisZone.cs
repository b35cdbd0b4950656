using Autodesk.Revit.Proxy.DB.Analysis;

namespace Autodesk.Revit.DB.Analysis
{
  public class EnergyAnalysisZone : Element
  {
    internal EnergyAnalysisZoneProxy getProxyAsEnergyAnalysisZoneProxy()
    {
      // Returns null when the element's proxy is of another type.
      return this.m_proxy as EnergyAnalysisZoneProxy;
    }
  }
}
