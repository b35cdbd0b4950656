/*
 * Wraps load area data on top of SpatialElementDomainData, which stores and disposes the proxy.
 */
using Autodesk.Revit.Proxy.DB.Electrical;

namespace Autodesk.Revit.DB.Electrical
{
    using ElectricalLoadAreaDataProxy = global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalLoadAreaDataProxy;
  /// <summary>Specifies the view specific data for load areas</summary>
  public class ElectricalLoadAreaData : SpatialElementDomainData
  {
    /// <summary>
    /// The base constructor casts again to its own proxy type, so m_proxy ends up null unless the
    /// object fits both types.
    /// </summary>
    internal ElectricalLoadAreaData(object proxy)
      : base(proxy as ElectricalLoadAreaDataProxy)
    {
    }

    internal ElectricalLoadAreaDataProxy getProxyAsElectricalLoadAreaDataProxy()
    {
      return this.getProxy() as ElectricalLoadAreaDataProxy;
    }
  }
}
