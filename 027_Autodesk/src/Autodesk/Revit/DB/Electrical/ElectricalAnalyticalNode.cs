/*
 * Element subclass whose proxy passes through an as-cast to ElectricalAnalyticalNodeProxy on the
 * way into Element and on the way back out, so a mismatched type becomes null.
 */
namespace Autodesk.Revit.DB.Electrical;

public partial class ElectricalAnalyticalNode : Element
{
  internal ElectricalAnalyticalNode(object proxy)
    : base(proxy as Autodesk.Revit.Proxy.DB.Electrical.ElectricalAnalyticalNodeProxy)
  {
  }

  internal Autodesk.Revit.Proxy.DB.Electrical.ElectricalAnalyticalNodeProxy getProxyAsElectricalAnalyticalNodeProxy()
  {
    return this.getProxy() as Autodesk.Revit.Proxy.DB.Electrical.ElectricalAnalyticalNodeProxy;
  }
}
