/*
 * Extends the partial material element with an accessor that views its inherited m_proxy as the
 * material proxy, yielding null on a mismatch.
 */
using Autodesk.Revit.Proxy.DB.Analysis;

namespace Autodesk.Revit.DB.Analysis
{
    using EnergyAnalysisMaterialProxy = global::Autodesk.Revit.Proxy.DB.Analysis.EnergyAnalysisMaterialProxy;
  public partial class EnergyAnalysisMaterial : Element
  {
    internal EnergyAnalysisMaterialProxy getProxyAsEnergyAnalysisMaterialProxy()
    {
      return this.m_proxy as EnergyAnalysisMaterialProxy;
    }
  }
}
