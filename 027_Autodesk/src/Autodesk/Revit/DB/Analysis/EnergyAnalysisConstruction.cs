using Autodesk.Revit.Proxy.DB.Analysis;

namespace Autodesk.Revit.DB.Analysis
{
  public class EnergyAnalysisConstruction : Element
  {
    internal EnergyAnalysisConstructionProxy getProxyAsEnergyAnalysisConstructionProxy()
    {
      // Returns null if the element's proxy is of a different type.
      return this.m_proxy as EnergyAnalysisConstructionProxy;
    }
  }
}
