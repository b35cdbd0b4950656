namespace Autodesk.Revit.DB
{
  /// <summary>Render node for the scene items related to the face in a view.</summary>
  public partial class FaceDetailNode : global::Autodesk.Revit.DB.RenderNode
  {
    /// <summary>For internal use only.</summary>
    internal Autodesk.Revit.Proxy.DB.FaceDetailNodeProxy getProxyAsFaceDetailNodeProxy()
    {
      // Null when the node holds a proxy of another type.
      return m_proxy as Autodesk.Revit.Proxy.DB.FaceDetailNodeProxy;
    }
  }
  /// <summary>Face edge node provides the properties related to nonplanar detailing geometry. </summary>
  public partial class FaceEdgeNode : global::Autodesk.Revit.DB.FaceDetailNode
  {
    /// <summary>For internal use only.</summary>
    internal FaceEdgeNode(object proxy) : base(proxy as global::Autodesk.Revit.Proxy.DB.FaceEdgeNodeProxy)
    {
    }

    /// <summary>For internal use only.</summary>
    internal Autodesk.Revit.Proxy.DB.FaceEdgeNodeProxy getProxyAsFaceEdgeNodeProxy()
    {
      // Null unless the stored proxy is a FaceEdgeNodeProxy. A mismatched constructor argument
      // becomes null.
      return m_proxy as Autodesk.Revit.Proxy.DB.FaceEdgeNodeProxy;
    }
  }
  /// <summary>Face silhouette node provides the properties related to nonplanar detailing geometry. </summary>
  public partial class FaceSilhouetteNode : global::Autodesk.Revit.DB.FaceDetailNode
  {
    /// <summary>For internal use only.</summary>
    internal FaceSilhouetteNode(object proxy) : base(proxy as global::Autodesk.Revit.Proxy.DB.FaceSilhouetteNodeProxy)
    {
    }

    /// <summary>For internal use only.</summary>
    internal Autodesk.Revit.Proxy.DB.FaceSilhouetteNodeProxy getProxyAsFaceSilhouetteNodeProxy()
    {
      // Null unless the stored proxy is a FaceSilhouetteNodeProxy. A mismatched constructor
      // argument becomes null.
      return m_proxy as Autodesk.Revit.Proxy.DB.FaceSilhouetteNodeProxy;
    }
  }
}
