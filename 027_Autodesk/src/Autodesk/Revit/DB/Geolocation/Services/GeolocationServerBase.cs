/*
 * Links geolocation servers to the proxy layer at two levels. IGeolocationServerProxy and
 * IGeolocationServerManagedWrapper handle the base IGeolocationServer. The ICreate classes derive
 * from them, so the creating wrapper reuses the inherited m_managedInstance and adds four
 * forwarding methods. Each forwarding method converts its one proxy data argument, calls the
 * matching Create method on the managed server and casts the returned GeolocationError to the
 * proxy type. Two creator classes, each registered after its create() call, map IGeolocationServer
 * and ICreateGeolocationServer to their own wrapper types.
 */
namespace Autodesk.Revit.DB.Geolocation.Services
{
  using Autodesk.Revit.DB.Geolocation.Services;
  using Autodesk.Revit.Proxy.DB.Geolocation;
  using Autodesk.Revit.Proxy.DB.Geolocation.Services;
    using AdvancedGeolocationDataProxy = global::Autodesk.Revit.Proxy.DB.Geolocation.Services.AdvancedGeolocationDataProxy;
    using GeolocationErrorProxy = global::Autodesk.Revit.Proxy.DB.Geolocation.GeolocationErrorProxy;
    using BasicGeolocationDataProxy = global::Autodesk.Revit.Proxy.DB.Geolocation.Services.BasicGeolocationDataProxy;
    using DerivedGeolocationDataProxy = global::Autodesk.Revit.Proxy.DB.Geolocation.DerivedGeolocationDataProxy;
    using EngineeringGeolocationDataProxy = global::Autodesk.Revit.Proxy.DB.Geolocation.EngineeringGeolocationDataProxy;

  internal partial class IGeolocationServerProxy : Autodesk.Revit.DB.ExternalService.IExternalServerProxy, IGeolocationServer
  {
    /// <summary>
    /// Objects that are not an IGeolocationServerNativeWrapper reach the base constructor as null.
    /// </summary>
    internal IGeolocationServerProxy(object pNativeWrapper)
      : base(pNativeWrapper as global::Autodesk.Revit.DB.Geolocation.Services.IGeolocationServerNativeWrapper)
    { }
    
    internal IGeolocationServerNativeWrapper getProxyAsIGeolocationServerBase() {
      return getProxy() as global::Autodesk.Revit.DB.Geolocation.Services.IGeolocationServerNativeWrapper;
    }
  }
  
  internal partial class IGeolocationServerManagedWrapper : Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper, Autodesk.Revit.Proxy.DB.Geolocation.Services.IGeolocationServerBase
  {
    /// <summary>
    /// Returns null if the held instance does not implement IGeolocationServer.
    /// </summary>
    internal IGeolocationServer getManagedIGeolocationServer() {
      return m_managedInstance as IGeolocationServer;
    }
  }
  
  internal class IGeolocationServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  { 
    private static IGeolocationServerInterfaceWrapperCreator s_managedWrapperCreator;
  
    public static void create() {
      // Each call builds a new creator, whose constructor registers it again; the static field
      // keeps only the latest.
      s_managedWrapperCreator = new IGeolocationServerInterfaceWrapperCreator();
    }
  
    /// <summary>
    /// Returns null for null or for any object that does not implement IGeolocationServer, so a
    /// null result means no wrapper was built.
    /// </summary>
    public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject) {
      IGeolocationServer iGeolocationServer = interfaceObject as IGeolocationServer;
      if (iGeolocationServer != null) {
        return new IGeolocationServerManagedWrapper(iGeolocationServer);
      }
      return null;
    }
  
    private IGeolocationServerInterfaceWrapperCreator()
    {
      MapOfManagedWrapperCreators.add(typeof(IGeolocationServer), this);
    }
  }

  internal partial class ICreateGeolocationServerProxy : IGeolocationServerProxy, ICreateGeolocationServer
  {
    /// <summary>
    /// Uses the getProxy() inherited through IGeolocationServerProxy; the result is null unless
    /// that object is an ICreateGeolocationServerNativeWrapper.
    /// </summary>
    internal ICreateGeolocationServerNativeWrapper getProxyAsICreateGeolocationServerBase() {
      return getProxy() as global::Autodesk.Revit.DB.Geolocation.Services.ICreateGeolocationServerNativeWrapper;
    }
  }
  
  internal partial class ICreateGeolocationServerManagedWrapper : IGeolocationServerManagedWrapper, ICreateGeolocationServerBase
  {
    public virtual GeolocationErrorProxy CreateAdvancedGeolocation(AdvancedGeolocationDataProxy createGeolocationeData) {
      Autodesk.Revit.DB.Geolocation.Services.AdvancedGeolocationData createGeolocationeDataRef;
      // A ref argument must be definitely assigned, so the conversion writes into the
      // null-initialised tempRefArg, which is then copied into the declared local.
      Autodesk.Revit.DB.Geolocation.Services.AdvancedGeolocationData tempRefArg = null;
      proxyConvert_AdvancedGeolocationDataProxy_AdvancedGeolocationData(createGeolocationeData, ref tempRefArg);
      createGeolocationeDataRef = tempRefArg;
      // The cast to ICreateGeolocationServer matters: a held instance lacking that interface gives
      // null here, and the call throws NullReferenceException.
      GeolocationError csharpResult = (m_managedInstance as ICreateGeolocationServer).CreateAdvancedGeolocation(createGeolocationeDataRef);

      // Keeps this wrapper alive until the server call has finished.
      System.GC.KeepAlive(this);

      // The error is converted with an explicit cast rather than through a proxyConvert helper.
      return (global::Autodesk.Revit.Proxy.DB.Geolocation.GeolocationErrorProxy)(csharpResult);
    }
    
    /// <summary>
    /// Same steps as CreateAdvancedGeolocation, with BasicGeolocationData as the converted
    /// argument.
    /// </summary>
    public virtual GeolocationErrorProxy CreateBasicGeolocation(BasicGeolocationDataProxy createGeolocationeData) {
      Autodesk.Revit.DB.Geolocation.Services.BasicGeolocationData createGeolocationeDataRef;
      Autodesk.Revit.DB.Geolocation.Services.BasicGeolocationData tempRefArg = null;
      proxyConvert_BasicGeolocationDataProxy_BasicGeolocationData(createGeolocationeData, ref tempRefArg);
      createGeolocationeDataRef = tempRefArg;
      GeolocationError csharpResult = (m_managedInstance as ICreateGeolocationServer).CreateBasicGeolocation(createGeolocationeDataRef);

      System.GC.KeepAlive(this);

      return (global::Autodesk.Revit.Proxy.DB.Geolocation.GeolocationErrorProxy)(csharpResult);
    }
    
    /// <summary>
    /// Same steps as CreateAdvancedGeolocation, with DerivedGeolocationData as the converted
    /// argument.
    /// </summary>
    public virtual GeolocationErrorProxy CreateDerivedGeolocation(DerivedGeolocationDataProxy createGeolocationeData) {
      Autodesk.Revit.DB.Geolocation.Services.DerivedGeolocationData createGeolocationeDataRef;
      Autodesk.Revit.DB.Geolocation.Services.DerivedGeolocationData tempRefArg = null;
      proxyConvert_DerivedGeolocationDataProxy_DerivedGeolocationData(createGeolocationeData, ref tempRefArg);
      createGeolocationeDataRef = tempRefArg;
      GeolocationError csharpResult = (m_managedInstance as ICreateGeolocationServer).CreateDerivedGeolocation(createGeolocationeDataRef);

      System.GC.KeepAlive(this);

      return (global::Autodesk.Revit.Proxy.DB.Geolocation.GeolocationErrorProxy)(csharpResult);
    }
    
    /// <summary>
    /// Same steps as CreateAdvancedGeolocation, with EngineeringGeolocationData as the converted
    /// argument.
    /// </summary>
    public virtual GeolocationErrorProxy CreateEngineeringGeolocation(EngineeringGeolocationDataProxy createGeolocationeData) {
      Autodesk.Revit.DB.Geolocation.Services.EngineeringGeolocationData createGeolocationeDataRef;
      Autodesk.Revit.DB.Geolocation.Services.EngineeringGeolocationData tempRefArg = null;
      proxyConvert_EngineeringGeolocationDataProxy_EngineeringGeolocationData(createGeolocationeData, ref tempRefArg);
      createGeolocationeDataRef = tempRefArg;
      GeolocationError csharpResult = (m_managedInstance as ICreateGeolocationServer).CreateEngineeringGeolocation(createGeolocationeDataRef);

      System.GC.KeepAlive(this);

      return (global::Autodesk.Revit.Proxy.DB.Geolocation.GeolocationErrorProxy)(csharpResult);
    }
    
    /// <summary>
    /// Null when the held instance does not implement ICreateGeolocationServer.
    /// </summary>
    internal ICreateGeolocationServer getManagedICreateGeolocationServer() {
      return m_managedInstance as ICreateGeolocationServer;
    }
  }
  
  internal class ICreateGeolocationServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  { 
    private static ICreateGeolocationServerInterfaceWrapperCreator s_managedWrapperCreator;
  
    public static void create() {
      s_managedWrapperCreator = new ICreateGeolocationServerInterfaceWrapperCreator();
    }
  
    /// <summary>
    /// Matches only ICreateGeolocationServer; any other object, or null, gets a null result here.
    /// </summary>
    public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject) {
      ICreateGeolocationServer iCreateGeolocationServer = interfaceObject as ICreateGeolocationServer;
      if (iCreateGeolocationServer != null) {
        return new ICreateGeolocationServerManagedWrapper(iCreateGeolocationServer);
      }
      return null;
    }
  
    private ICreateGeolocationServerInterfaceWrapperCreator()
    {
      // Registers under typeof(ICreateGeolocationServer), a separate key from the one used by the
      // IGeolocationServer creator.
      MapOfManagedWrapperCreators.add(typeof(ICreateGeolocationServer), this);
    }
  }
}
