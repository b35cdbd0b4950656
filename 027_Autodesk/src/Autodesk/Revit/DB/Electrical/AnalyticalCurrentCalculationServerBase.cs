/*
 * Connects an IAnalyticalCurrentCalculationServer implementation with the proxy layer in both
 * directions. IAnalyticalCurrentCalculationServerProxy wraps a native wrapper object and hands it
 * back on request. IAnalyticalCurrentCalculationServerManagedWrapper holds a managed server in
 * m_managedInstance and forwards Calculate to it after converting the proxy arguments. Once
 * create() has run, the creator class is registered in MapOfManagedWrapperCreators under the
 * interface type and builds a managed wrapper for any object that implements it.
 */
namespace Autodesk.Revit.DB.Electrical
{
  using Autodesk.Revit.DB;
  using Autodesk.Revit.Proxy.DB;
  using Autodesk.Revit.Proxy.DB.Electrical;
    using DocumentProxy = global::Autodesk.Revit.Proxy.DB.DocumentProxy;
    using AnalyticalCurrentCalculationDataProxy = global::Autodesk.Revit.Proxy.DB.AnalyticalCurrentCalculationDataProxy;

  internal partial class IAnalyticalCurrentCalculationServerProxy : Autodesk.Revit.DB.ExternalService.IExternalServerProxy, IAnalyticalCurrentCalculationServer
  {
    /// <summary>
    /// The as cast turns an argument of any other type into null instead of throwing here.
    /// </summary>
    internal IAnalyticalCurrentCalculationServerProxy(object pNativeWrapper)
      : base(pNativeWrapper as global::Autodesk.Revit.DB.IAnalyticalCurrentCalculationServerNativeWrapper)
    { }
    
    internal IAnalyticalCurrentCalculationServerNativeWrapper getProxyAsIAnalyticalCurrentCalculationServerBase() {
      // Yields null when getProxy() returns something that is not an
      // IAnalyticalCurrentCalculationServerNativeWrapper.
      return getProxy() as global::Autodesk.Revit.DB.IAnalyticalCurrentCalculationServerNativeWrapper;
    }
  }
  
  internal partial class IAnalyticalCurrentCalculationServerManagedWrapper : Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper, Autodesk.Revit.Proxy.DB.Electrical.IAnalyticalCurrentCalculationServerBase
  {
    public virtual bool Calculate(DocumentProxy document, AnalyticalCurrentCalculationDataProxy calculateData) {
      AnalyticalCurrentCalculationData calculateDataRef = null;
      Autodesk.Revit.DB.Document documentRef = null;
      // Both ref locals start as null and are set by the conversion helpers, so the server
      // receives converted objects rather than the proxies.
      proxyConvert_DocumentProxy_DocumentPtr(document, ref documentRef);
      calculateDataRef = null;
      proxyConvert_AnalyticalCurrentCalculationDataProxy_AnalyticalCurrentCalculationData(calculateData, ref calculateDataRef);
      // When m_managedInstance does not implement the interface, as gives null and this line
      // throws NullReferenceException.
      bool result = (m_managedInstance as IAnalyticalCurrentCalculationServer).Calculate(documentRef, calculateDataRef);

      // Keeps the wrapper reachable until the server call has returned.
      System.GC.KeepAlive(this);

      return result;
    }
    
    internal IAnalyticalCurrentCalculationServer getManagedIAnalyticalCurrentCalculationServer() {
      return m_managedInstance as IAnalyticalCurrentCalculationServer;
    }
  }
  
  internal class IAnalyticalCurrentCalculationServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  { 
    private static IAnalyticalCurrentCalculationServerInterfaceWrapperCreator s_managedWrapperCreator;
  
    public static void create() {
      s_managedWrapperCreator = new IAnalyticalCurrentCalculationServerInterfaceWrapperCreator();
    }
  
    public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject) {
      IAnalyticalCurrentCalculationServer iAnalyticalCurrentCalculationServer = interfaceObject as IAnalyticalCurrentCalculationServer;
      if (iAnalyticalCurrentCalculationServer != null) {
        return new IAnalyticalCurrentCalculationServerManagedWrapper(iAnalyticalCurrentCalculationServer);
      }
      return null;
    }
  
    private IAnalyticalCurrentCalculationServerInterfaceWrapperCreator()
    {
      // Registration happens only here, so the creator cannot be found in the map before create()
      // runs.
      MapOfManagedWrapperCreators.add(typeof(IAnalyticalCurrentCalculationServer), this);
    }
  }
}
