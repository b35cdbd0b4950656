/*
 * Passes ConnectionTypeChanged calls between the proxy layer and an IConnectionTypeChangedServer.
 * The proxy wraps a native wrapper object. The managed wrapper converts
 * ConnectionTypeChangedServiceDataProxy into managed data, calls ConnectionTypeChanged on the held
 * server and returns its boolean. Once create() has run, the creator is registered under
 * IConnectionTypeChangedServer and builds such wrappers.
 */
namespace Autodesk.Revit.DB.Structure
{
  using Autodesk.Revit.DB;
  using Autodesk.Revit.DB.Structure;
  using Autodesk.Revit.Proxy.DB.Structure;
    using ConnectionTypeChangedServiceDataProxy = global::Autodesk.Revit.Proxy.DB.Structure.ConnectionTypeChangedServiceDataProxy;

  internal partial class IConnectionTypeChangedServerProxy : Autodesk.Revit.DB.ExternalService.IExternalServerProxy, IConnectionTypeChangedServer
  {
    /// <summary>
    /// The as cast hands null to the base constructor for any other argument type.
    /// </summary>
    internal IConnectionTypeChangedServerProxy(object pNativeWrapper)
      : base(pNativeWrapper as global::Autodesk.Revit.DB.IConnectionTypeChangedServerNativeWrapper)
    { }
    
    internal IConnectionTypeChangedServerNativeWrapper getProxyAsIConnectionTypeChangedServerBase() {
      // Null unless getProxy() yields an IConnectionTypeChangedServerNativeWrapper.
      return getProxy() as global::Autodesk.Revit.DB.IConnectionTypeChangedServerNativeWrapper;
    }
  }
  
  internal partial class IConnectionTypeChangedServerManagedWrapper : Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper, Autodesk.Revit.Proxy.DB.Structure.IConnectionTypeChangedServerBase
  {
    public virtual bool ConnectionTypeChanged(ConnectionTypeChangedServiceDataProxy data) {
      ConnectionTypeChangedServiceData dataRef = null;
      proxyConvert_ConnectionTypeChangedServiceDataProxy_ConnectionTypeChangedServiceData(data, ref dataRef);
      // The server's boolean is returned unchanged after the keep-alive.
      bool result = (m_managedInstance as IConnectionTypeChangedServer).ConnectionTypeChanged(dataRef);

      System.GC.KeepAlive(this);

      return result;
    }
    
    internal IConnectionTypeChangedServer getManagedIConnectionTypeChangedServer() {
      return m_managedInstance as IConnectionTypeChangedServer;
    }
  }
  
  internal class IConnectionTypeChangedServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  { 
    private static IConnectionTypeChangedServerInterfaceWrapperCreator s_managedWrapperCreator;
  
    public static void create() {
      // Each call replaces the static instance and registers the new one.
      s_managedWrapperCreator = new IConnectionTypeChangedServerInterfaceWrapperCreator();
    }
  
    public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject) {
      // Null input or any other type leads to a null return.
      IConnectionTypeChangedServer iConnectionTypeChangedServer = interfaceObject as IConnectionTypeChangedServer;
      if (iConnectionTypeChangedServer != null) {
        return new IConnectionTypeChangedServerManagedWrapper(iConnectionTypeChangedServer);
      }
      return null;
    }
  
    private IConnectionTypeChangedServerInterfaceWrapperCreator()
    {
      MapOfManagedWrapperCreators.add(typeof(IConnectionTypeChangedServer), this);
    }
  }
}
