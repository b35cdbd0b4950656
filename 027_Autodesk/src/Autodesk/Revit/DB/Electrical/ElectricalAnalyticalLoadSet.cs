using Autodesk.Revit.Proxy.DB.Electrical;

namespace Autodesk.Revit.DB.Electrical
{
    using ElectricalAnalyticalLoadSetProxy = global::Autodesk.Revit.Proxy.DB.Electrical.ElectricalAnalyticalLoadSetProxy;
  /// <summary>
  ///   Represents an electrical load set corresopnding to a creator.
  /// </summary>
  /// <remarks>
  ///   Use the Element properties Category and Category.Name for the full set category and name. For individula category and name use the ElectricalLoadClassification members.
  /// </remarks>
  /// <seealso cref="T:Autodesk.Revit.DB.Electrical.ElectricalLoadClassification" />
  public partial class ElectricalAnalyticalLoadSet : Element
  {
    internal ElectricalAnalyticalLoadSetProxy getProxyAsElectricalAnalyticalLoadSetProxy()
    {
      // Returns null if the element's proxy is not a load set proxy.
      return this.m_proxy as ElectricalAnalyticalLoadSetProxy;
    }
  }
}
