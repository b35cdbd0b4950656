/*
 * Adds an accessor that casts the zone element's inherited m_proxy to the zone proxy type, or
 * returns null on a mismatch.
 */
using Autodesk.Revit.Proxy.DB.Analysis;

namespace Autodesk.Revit.DB.Analysis
{
    using EnergyAnalysisZoneProxy = global::Autodesk.Revit.Proxy.DB.Analysis.EnergyAnalysisZoneProxy;
  public partial class EnergyAnalysisZone : Element
  {
    internal EnergyAnalysisZoneProxy getProxyAsEnergyAnalysisZoneProxy()
    {
      return this.m_proxy as EnergyAnalysisZoneProxy;
    }
  }
}
