using Autodesk.Revit.Proxy.DB.Electrical;

namespace Autodesk.Revit.DB.Electrical
{
    using AreaBasedLoadTypeProxy = global::Autodesk.Revit.Proxy.DB.Electrical.AreaBasedLoadTypeProxy;
  /// <summary>
  ///   The type object used by instances of Area Based electrical Load.
  /// </summary>
  public partial class AreaBasedLoadType : Element
  {
    internal AreaBasedLoadTypeProxy getProxyAsAreaBasedLoadTypeProxy()
    {
      // Returns null if the element's proxy is not of this type.
      return this.m_proxy as AreaBasedLoadTypeProxy;
    }
  }
}
