/*
 * Gives the partial window type element an accessor that casts its inherited m_proxy to the window
 * type proxy, returning null if it does not match.
 */
using Autodesk.Revit.Proxy.DB.Analysis;

namespace Autodesk.Revit.DB.Analysis
{
    using EnergyAnalysisWindowTypeProxy = global::Autodesk.Revit.Proxy.DB.Analysis.EnergyAnalysisWindowTypeProxy;
  public partial class EnergyAnalysisWindowType : Element
  {
    internal EnergyAnalysisWindowTypeProxy getProxyAsEnergyAnalysisWindowTypeProxy()
    {
      return this.m_proxy as EnergyAnalysisWindowTypeProxy;
    }
  }
}
