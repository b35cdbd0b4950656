/*
 * Exposes an IAlignmentServer implementation to the proxy layer. The proxy class wraps a native
 * wrapper object. The managed wrapper forwards six calls that all take one
 * AlignmentServiceDataProxy: each converts it into an AlignmentServiceData, calls the same-named
 * method on the managed server and keeps the wrapper alive until that call returns. No method
 * returns a value, so anything the server produces is not handed back through a return value here.
 * The creator registers under IAlignmentServer once create() has run.
 */
namespace Autodesk.Revit.DB.Infrastructure
{
  using Autodesk.Revit.DB;
  using Autodesk.Revit.Proxy.DB.Infrastructure;
    using AlignmentServiceDataProxy = global::Autodesk.Revit.Proxy.DB.Infrastructure.AlignmentServiceDataProxy;

  internal partial class IAlignmentServerProxy : Autodesk.Revit.DB.ExternalService.IExternalServerProxy, IAlignmentServer
  {
    /// <summary>
    /// An argument of another type reaches the base constructor as null.
    /// </summary>
    internal IAlignmentServerProxy(object pNativeWrapper)
      : base(pNativeWrapper as global::Autodesk.Revit.DB.IAlignmentServerNativeWrapper)
    { }
    
    internal IAlignmentServerNativeWrapper getProxyAsIAlignmentServerBase() {
      // Null unless getProxy() returns an IAlignmentServerNativeWrapper.
      return getProxy() as global::Autodesk.Revit.DB.IAlignmentServerNativeWrapper;
    }
  }
  
  internal partial class IAlignmentServerManagedWrapper : Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper, Autodesk.Revit.Proxy.DB.Infrastructure.IAlignmentServerBase
  {
    public virtual void GetValuesByDistance(AlignmentServiceDataProxy alignmentInfo) {
      AlignmentServiceData alignmentInfoRef = null;
      // The converted data, not the proxy, is what the server receives.
      proxyConvert_AlignmentServiceDataProxy_AlignmentServiceData(alignmentInfo, ref alignmentInfoRef);
      (m_managedInstance as IAlignmentServer).GetValuesByDistance(alignmentInfoRef);

      // Holds this wrapper reachable until the server call has returned.
      System.GC.KeepAlive(this);
    }
    
    public virtual void GetValuesByPoint(AlignmentServiceDataProxy alignmentInfo) {
      AlignmentServiceData alignmentInfoRef = null;
      proxyConvert_AlignmentServiceDataProxy_AlignmentServiceData(alignmentInfo, ref alignmentInfoRef);
      (m_managedInstance as IAlignmentServer).GetValuesByPoint(alignmentInfoRef);

      System.GC.KeepAlive(this);
    }
    
    public virtual void GetValuesByStation(AlignmentServiceDataProxy alignmentInfo) {
      AlignmentServiceData alignmentInfoRef = null;
      proxyConvert_AlignmentServiceDataProxy_AlignmentServiceData(alignmentInfo, ref alignmentInfoRef);
      (m_managedInstance as IAlignmentServer).GetValuesByStation(alignmentInfoRef);

      System.GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Same conversion and forwarding as the GetValues methods.
    /// </summary>
    public virtual void GetInSessionDefaultLabelSetTypeId(AlignmentServiceDataProxy alignmentInfo) {
      AlignmentServiceData alignmentInfoRef = null;
      proxyConvert_AlignmentServiceDataProxy_AlignmentServiceData(alignmentInfo, ref alignmentInfoRef);
      (m_managedInstance as IAlignmentServer).GetInSessionDefaultLabelSetTypeId(alignmentInfoRef);

      System.GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Same pattern; this method keeps no state of its own between the Get and Set calls.
    /// </summary>
    public virtual void SetInSessionDefaultLabelSetTypeId(AlignmentServiceDataProxy alignmentInfo) {
      AlignmentServiceData alignmentInfoRef = null;
      proxyConvert_AlignmentServiceDataProxy_AlignmentServiceData(alignmentInfo, ref alignmentInfoRef);
      (m_managedInstance as IAlignmentServer).SetInSessionDefaultLabelSetTypeId(alignmentInfoRef);

      System.GC.KeepAlive(this);
    }
    
    public virtual void GetOrCreateDefaultLabelSetType(AlignmentServiceDataProxy alignmentInfo) {
      AlignmentServiceData alignmentInfoRef = null;
      proxyConvert_AlignmentServiceDataProxy_AlignmentServiceData(alignmentInfo, ref alignmentInfoRef);
      (m_managedInstance as IAlignmentServer).GetOrCreateDefaultLabelSetType(alignmentInfoRef);

      System.GC.KeepAlive(this);
    }
    
    internal IAlignmentServer getManagedIAlignmentServer() {
      // Null when the held instance lacks IAlignmentServer, in which case each forwarding method
      // throws NullReferenceException.
      return m_managedInstance as IAlignmentServer;
    }
  }
  
  internal class IAlignmentServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  { 
    private static IAlignmentServerInterfaceWrapperCreator s_managedWrapperCreator;
  
    public static void create() {
      s_managedWrapperCreator = new IAlignmentServerInterfaceWrapperCreator();
    }
  
    public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject) {
      // Yields null for null or for objects that are not IAlignmentServer, so createManagedWrapper
      // returns null.
      IAlignmentServer iAlignmentServer = interfaceObject as IAlignmentServer;
      if (iAlignmentServer != null) {
        return new IAlignmentServerManagedWrapper(iAlignmentServer);
      }
      return null;
    }
  
    private IAlignmentServerInterfaceWrapperCreator()
    {
      MapOfManagedWrapperCreators.add(typeof(IAlignmentServer), this);
    }
  }
}
