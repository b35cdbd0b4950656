/*
 * Connects the custom rebar handle behavior interface in both directions.
 * ICustomHandleBehaviorProxy holds a native wrapper and handles its disposal through the usual
 * Dispose and finalizer pair. ICustomHandleBehaviorManagedWrapper works the other way: it takes
 * calls from the native side and forwards them to a managed ICustomHandleBehavior, converting
 * Rebar, Transform and XYZ between proxy and managed forms. The creator class registers itself for
 * ICustomHandleBehavior in MapOfManagedWrapperCreators when create() runs, then wraps each
 * matching object it is given.
 */
using System;

namespace Autodesk.Revit.DB.Structure
{
  /// <summary>For internal use only</summary>
  internal partial class ICustomHandleBehaviorProxy : global::Autodesk.Revit.DB.Structure.ICustomHandleBehavior, global::System.IDisposable
  {
    /// <summary>
    /// Null when the constructor argument is not an ICustomHandleBehaviorNativeWrapper, because of
    /// the as-cast; disposal then has nothing to release.
    /// </summary>
    private global::Autodesk.Revit.Proxy.DB.Structure.ICustomHandleBehaviorNativeWrapper m_proxy;

    /// <summary>For internal use only</summary>
    internal ICustomHandleBehaviorProxy(object pNativeWrapper)
    {
      m_proxy = pNativeWrapper as global::Autodesk.Revit.Proxy.DB.Structure.ICustomHandleBehaviorNativeWrapper;
    }

    public void Dispose()
    {
      // Passes true so the native wrapper is disposed, then suppresses the finalizer because that
      // cleanup has already run.
      ReleaseUnmanagedResources(true);
      System.GC.SuppressFinalize(this);
    }

    ~ICustomHandleBehaviorProxy()
    {
      // Passes false, because during finalization the native wrapper may already have been
      // finalized; only the Dispose path touches it.
      ReleaseUnmanagedResources(false);
    }

    /// <summary>For internal use only</summary>
    protected virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        if (m_proxy != null)
          m_proxy.Dispose();
      }
      GC.KeepAlive(this);
    }

    /// <summary>For internal use only</summary>
    internal Autodesk.Revit.Proxy.DB.Structure.ICustomHandleBehaviorNativeWrapper getProxy()
    {
      return m_proxy;
    }

    /// <summary>For internal use only</summary>
    internal global::Autodesk.Revit.Proxy.DB.Structure.ICustomHandleBehaviorNativeWrapper getProxyAsICustomHandleBehaviorBase()
    {
      // Returns the same field as getProxy.
      return m_proxy;
    }
  }
  internal class ICustomHandleBehaviorManagedWrapper : global::Autodesk.Revit.Proxy.DB.Structure.ICustomHandleBehaviorBase
  {
    protected global::Autodesk.Revit.DB.Structure.ICustomHandleBehavior m_managedInstance;

    /// <summary>For internal use only.</summary>
    internal ICustomHandleBehaviorManagedWrapper(global::Autodesk.Revit.DB.Structure.ICustomHandleBehavior managedInstance)
    {
      // Stored without a null check; createManagedWrapper passes only non-null instances, and a
      // null here would make every forwarding method throw NullReferenceException.
      m_managedInstance = managedInstance;
    }

    /// <summary>
    /// The boolean queries need no conversion: each one calls the implementation, keeps the wrapper
    /// alive, and returns the answer as it is.
    /// </summary>
    public virtual bool HandleAllowsConstraintToSurface()
    {
      var ret = m_managedInstance.HandleAllowsConstraintToSurface();
      GC.KeepAlive(this);
      return ret;
    }

    public virtual bool HandleAllowsConstraintToHostFaceOrToCover()
    {
      var ret = m_managedInstance.HandleAllowsConstraintToHostFaceOrToCover();
      GC.KeepAlive(this);
      return ret;
    }

    public virtual bool HandleAllowsConstraintToHostEdge()
    {
      var ret = m_managedInstance.HandleAllowsConstraintToHostEdge();
      GC.KeepAlive(this);
      return ret;
    }

    public virtual bool HandleAllowsConstraintToHostEdgeCover()
    {
      var ret = m_managedInstance.HandleAllowsConstraintToHostEdgeCover();
      GC.KeepAlive(this);
      return ret;
    }

    public virtual bool HandleAllowsDistanceToHostEdgeOrCover()
    {
      var ret = m_managedInstance.HandleAllowsDistanceToHostEdgeOrCover();
      GC.KeepAlive(this);
      return ret;
    }

    public virtual bool HandleAllowsConstraintToOtherRebarEdge()
    {
      var ret = m_managedInstance.HandleAllowsConstraintToOtherRebarEdge();
      GC.KeepAlive(this);
      return ret;
    }

    /// <summary>
    /// Wraps the target rebar proxy in a managed Rebar (null stays null) and passes barIndex and
    /// edgeIndex through untouched. It returns the proxy of the resulting XYZ, or null if the
    /// implementation returned none.
    /// </summary>
    public virtual global::Autodesk.Revit.Proxy.DB.XYZProxy GetPositiveDirectionForTargetRebarEdge(global::Autodesk.Revit.Proxy.DB.Structure.RebarProxy targetRebar, int barIndex, int edgeIndex)
    {
      global::Autodesk.Revit.DB.Structure.Rebar targetRebar_ = null;
      if (targetRebar != null)
        targetRebar_ = new global::Autodesk.Revit.DB.Structure.Rebar(targetRebar);
      var ret = m_managedInstance.GetPositiveDirectionForTargetRebarEdge(targetRebar_, barIndex, edgeIndex);
      var _ret = (ret == null) ? null : ret.getProxy();
      GC.KeepAlive(this);
      return _ret;
    }

    public virtual bool HandleAllowsConstraintToCustomTarget()
    {
      var ret = m_managedInstance.HandleAllowsConstraintToCustomTarget();
      GC.KeepAlive(this);
      return ret;
    }

    /// <summary>
    /// Uses the same Rebar conversion as GetPositiveDirectionForTargetRebarEdge and returns the
    /// bool answer unchanged.
    /// </summary>
    public virtual bool IsDraggable(global::Autodesk.Revit.Proxy.DB.Structure.RebarProxy rebar)
    {
      global::Autodesk.Revit.DB.Structure.Rebar rebar_ = null;
      if (rebar != null)
        rebar_ = new global::Autodesk.Revit.DB.Structure.Rebar(rebar);
      var ret = m_managedInstance.IsDraggable(rebar_);
      GC.KeepAlive(this);
      return ret;
    }

    /// <summary>
    /// Converts the transform and the rebar separately, with each null proxy becoming a null
    /// managed argument, and returns nothing to the native side.
    /// </summary>
    public virtual void DragHandle(global::Autodesk.Revit.Proxy.DB.Structure.RebarProxy rebar, global::Autodesk.Revit.Proxy.DB.TransformProxy moveTransform)
    {
      global::Autodesk.Revit.DB.Transform moveTransform_ = null;
      if (moveTransform != null)
        moveTransform_ = new global::Autodesk.Revit.DB.Transform(moveTransform);
      global::Autodesk.Revit.DB.Structure.Rebar rebar_ = null;
      if (rebar != null)
        rebar_ = new global::Autodesk.Revit.DB.Structure.Rebar(rebar);
      m_managedInstance.DragHandle(rebar_, moveTransform_);
      GC.KeepAlive(this);
    }

    /// <summary>For internal use only.</summary>
    internal global::Autodesk.Revit.DB.Structure.ICustomHandleBehavior getManagedICustomHandleBehavior()
    {
      // Returns the stored implementation with no conversion and no KeepAlive.
      return m_managedInstance;
    }
  }
  internal class ICustomHandleBehaviorInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    /// <summary>
    /// Holds the creator made by create() so it stays referenced; a second call to create()
    /// registers another instance and replaces this one.
    /// </summary>
    static ICustomHandleBehaviorInterfaceWrapperCreator s_managedWrapperCreator = null;

    public static void create()
    {
      s_managedWrapperCreator = new ICustomHandleBehaviorInterfaceWrapperCreator();
    }

    ICustomHandleBehaviorInterfaceWrapperCreator()
    {
      MapOfManagedWrapperCreators.add(typeof(global::Autodesk.Revit.DB.Structure.ICustomHandleBehavior), this);
    }

    /// <summary>
    /// The as-cast makes null, or an object of another type, return null instead of throwing; each
    /// match gets a new wrapper.
    /// </summary>
    public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
    {
      var x = interfaceObject as global::Autodesk.Revit.DB.Structure.ICustomHandleBehavior;
      if (x != null)
        return new global::Autodesk.Revit.DB.Structure.ICustomHandleBehaviorManagedWrapper(x);
      return null;
    }
  }
}
