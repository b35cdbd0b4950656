/*
 * Adds an internal accessor that returns the element's inherited m_proxy as the construction proxy
 * type, or null when it holds another type.
 */
using Autodesk.Revit.Proxy.DB.Analysis;

namespace Autodesk.Revit.DB.Analysis
{
    using EnergyAnalysisConstructionProxy = global::Autodesk.Revit.Proxy.DB.Analysis.EnergyAnalysisConstructionProxy;
  public partial class EnergyAnalysisConstruction : Element
  {
    internal EnergyAnalysisConstructionProxy getProxyAsEnergyAnalysisConstructionProxy()
    {
      return this.m_proxy as EnergyAnalysisConstructionProxy;
    }
  }
}
