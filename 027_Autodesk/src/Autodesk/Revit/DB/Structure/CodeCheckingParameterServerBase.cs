/*
 * Forwards code checking from the proxy layer to an ICodeCheckingParameterServer. The managed
 * wrapper converts the proxy data, calls PerformCodeChecking on the held instance and returns its
 * result. Once create() has run, the creator is registered under the interface type and builds
 * that wrapper for matching objects.
 */
namespace Autodesk.Revit.DB.Structure
{
  using Autodesk.Revit.DB;
  using Autodesk.Revit.DB.Structure;
  using Autodesk.Revit.Proxy.DB.Structure;
    using CodeCheckingParameterServiceDataProxy = global::Autodesk.Revit.Proxy.DB.Structure.CodeCheckingParameterServiceDataProxy;

  internal partial class ICodeCheckingParameterServerManagedWrapper : Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper, Autodesk.Revit.Proxy.DB.Structure.ICodeCheckingParameterServerBase
  {
    public virtual bool PerformCodeChecking(CodeCheckingParameterServiceDataProxy data) {
      CodeCheckingParameterServiceData dataRef = null;
      // dataRef starts null and is set by the conversion before the call.
      proxyConvert_CodeCheckingParameterServiceDataProxy_CodeCheckingParameterServiceData(data, ref dataRef);
      // A held instance without ICodeCheckingParameterServer gives null from as, and the call then
      // throws NullReferenceException.
      bool result = (m_managedInstance as Autodesk.Revit.DB.Structure.ICodeCheckingParameterServer).PerformCodeChecking(dataRef);

      System.GC.KeepAlive(this);

      return result;
    }
    
    internal ICodeCheckingParameterServer getManagedICodeCheckingParameterServer() {
      return m_managedInstance as ICodeCheckingParameterServer;
    }
  }
  
  internal class ICodeCheckingParameterServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  { 
    private static ICodeCheckingParameterServerInterfaceWrapperCreator s_managedWrapperCreator;
  
    public static void create() {
      s_managedWrapperCreator = new ICodeCheckingParameterServerInterfaceWrapperCreator();
    }
  
    public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject) {
      // Any other object, or null, makes createManagedWrapper return null.
      ICodeCheckingParameterServer iCodeCheckingParameterServer = interfaceObject as ICodeCheckingParameterServer;
      if (iCodeCheckingParameterServer != null) {
        return new ICodeCheckingParameterServerManagedWrapper(iCodeCheckingParameterServer);
      }
      return null;
    }
  
    private ICodeCheckingParameterServerInterfaceWrapperCreator()
    {
      MapOfManagedWrapperCreators.add(typeof(ICodeCheckingParameterServer), this);
    }
  }
}
