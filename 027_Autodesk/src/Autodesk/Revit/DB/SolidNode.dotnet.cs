namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Render node is managing proxy object of geometry for rendering
  /// </summary>
  internal partial class SolidNode : global::Autodesk.Revit.DB.GroupNode
  {
    /// <summary>For internal use only.</summary>
    internal SolidNode(object proxy) : base(proxy as global::Autodesk.Revit.Proxy.DB.SolidNodeProxy)
    {
    }

    /// <summary>For internal use only.</summary>
    internal Autodesk.Revit.Proxy.DB.SolidNodeProxy getProxyAsSolidNodeProxy()
    {
      // This returns null if the stored proxy is not a SolidNodeProxy. The base constructor
      // accepts a mismatched proxy as null.
      return m_proxy as Autodesk.Revit.Proxy.DB.SolidNodeProxy;
    }
  }
}
