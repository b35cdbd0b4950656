/*
 * Exposes an ICloudExternalServer implementation to the proxy layer and the reverse.
 * ICloudExternalServerProxy wraps a native wrapper object. ICloudExternalServerManagedWrapper
 * forwards each call to the managed server held in m_managedInstance: it converts proxy arguments
 * into managed objects before the call and converts returned collections into proxy collections
 * after it. Plain strings, booleans and GUIDs pass through without conversion. Once create() has
 * run, the creator is registered under the ICloudExternalServer type and builds the managed
 * wrapper for matching objects.
 */
namespace Autodesk.Revit.DB
{
  using Autodesk.Revit.DB;
  using Autodesk.Revit.Proxy.DB;
    using DocumentProxy = global::Autodesk.Revit.Proxy.DB.DocumentProxy;
    using ModelPathProxy = global::Autodesk.Revit.Proxy.DB.ModelPathProxy;

  internal partial class ICloudExternalServerProxy : Autodesk.Revit.DB.ExternalService.IExternalServerProxy, ICloudExternalServer
  {
    /// <summary>
    /// The as cast passes null to the base constructor for any other argument type.
    /// </summary>
    internal ICloudExternalServerProxy(object pNativeWrapper)
      : base(pNativeWrapper as global::Autodesk.Revit.DB.ICloudExternalServerNativeWrapper)
    { }
    
    internal ICloudExternalServerNativeWrapper getProxyAsICloudExternalServerBase() {
      return getProxy() as global::Autodesk.Revit.DB.ICloudExternalServerNativeWrapper;
    }
  }
  
  internal partial class ICloudExternalServerManagedWrapper : Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper, Autodesk.Revit.Proxy.DB.ICloudExternalServerBase
  {
    public virtual void Execute(Autodesk.Revit.Proxy.CloudProjectInfoProxy pCloudData) {
      CloudProjectInfo pCloudDataRef = null;
      // pCloudDataRef starts null and is set by the conversion before being passed on.
      proxyConvert_CloudProjectInfoProxy_CloudProjectInfo(pCloudData, ref pCloudDataRef);
      (m_managedInstance as ICloudExternalServer).Execute(pCloudDataRef);

      // Placed after the void server call so the wrapper cannot be collected before that call
      // returns.
      System.GC.KeepAlive(this);
    }
    
    public virtual void PublishModel(DocumentProxy pADoc, ModelPathProxy modelPath) {
      ModelPath modelPathRef = null;
      Autodesk.Revit.DB.Document pADocRef = null;
      // Both proxy arguments are converted into locals before the server sees either.
      proxyConvert_DocumentProxy_DocumentPtr(pADoc, ref pADocRef);
      modelPathRef = null;
      proxyConvert_ModelPathProxy_ModelPath(modelPath, ref modelPathRef);
      (m_managedInstance as ICloudExternalServer).PublishModel(pADocRef, modelPathRef);

      System.GC.KeepAlive(this);
    }
    
    public virtual bool IsValidUrn(string uri) {
      // The string is passed to the server unchanged.
      bool result = (m_managedInstance as ICloudExternalServer).IsValidUrn(uri);

      System.GC.KeepAlive(this);

      return result;
    }
    
    /// <summary>
    /// The account and project ids pass through as strings; only the CloudProjectInfo argument
    /// needs converting.
    /// </summary>
    public virtual void GetProjectInfoFromFolderLocationInformation(string accountId, string projectId, Autodesk.Revit.Proxy.CloudProjectInfoProxy data) {
      CloudProjectInfo dataRef = null;
      proxyConvert_CloudProjectInfoProxy_CloudProjectInfo(data, ref dataRef);
      (m_managedInstance as ICloudExternalServer).GetProjectInfoFromFolderLocationInformation(accountId, projectId, dataRef);

      System.GC.KeepAlive(this);
    }
    
    public virtual System.Collections.Generic.IDictionary<string, string> GetCloudGUIDsByCloudModelInfo(string region, string projectId, string folderId, string modelName) {
      System.Collections.Generic.IDictionary<string, string> clsParamGUIDResultRef = null;
      // Here the flow runs the other way: the server is called first, then its dictionary is
      // converted into the value returned to the proxy side.
      System.Collections.Generic.IDictionary<string, string> csharpResult = (m_managedInstance as ICloudExternalServer).GetCloudGUIDsByCloudModelInfo(region, projectId, folderId, modelName);
      clsParamGUIDResultRef = null;
      // The tag is always default(_api_publictype_tag_idictionary), so it carries nothing beyond
      // its type.
      _api_publictype_tag_idictionary _tempTag51 = default(_api_publictype_tag_idictionary);
      proxyConvert_IDictionary_string_string_ClsParam(csharpResult, ref clsParamGUIDResultRef, _tempTag51);

      System.GC.KeepAlive(this);

      return clsParamGUIDResultRef;
    }
    
    public virtual bool HasCloudModelAccounts() {
      bool result = (m_managedInstance as ICloudExternalServer).HasCloudModelAccounts();

      System.GC.KeepAlive(this);

      return result;
    }
    
    public virtual bool EnsureGatewayClientInitialized() {
      // Forwards the server's answer as is, like HasCloudModelAccounts.
      bool result = (m_managedInstance as ICloudExternalServer).EnsureGatewayClientInitialized();

      System.GC.KeepAlive(this);

      return result;
    }
    
    public virtual void GetCloudModelInfo(bool forceToTraverse, string region, System.Guid projectGUID, System.Guid modelGUID, out string hubId, out string projectId, out string projectName, out string folderUrn, out string modelUrn, out string modelName) {
      // The GUIDs are copied into locals, and the six outputs are collected in null-initialised
      // locals. They are assigned to the out parameters only after the server returns; if the
      // server throws, none of the outputs is assigned.
      System.Guid projectGUID_c = default(System.Guid);
      projectGUID_c = projectGUID;
      System.Guid modelGUID_c = default(System.Guid);
      modelGUID_c = modelGUID;
      string hubId_double_ptr_param = null;
      string projectId_double_ptr_param = null;
      string projectName_double_ptr_param = null;
      string folderUrn_double_ptr_param = null;
      string modelUrn_double_ptr_param = null;
      string modelName_double_ptr_param = null;
      (m_managedInstance as ICloudExternalServer).GetCloudModelInfo(forceToTraverse, region, projectGUID_c, modelGUID_c, out hubId_double_ptr_param, out projectId_double_ptr_param, out projectName_double_ptr_param, out folderUrn_double_ptr_param, out modelUrn_double_ptr_param, out modelName_double_ptr_param);
      hubId = hubId_double_ptr_param;
      projectId = projectId_double_ptr_param;
      projectName = projectName_double_ptr_param;
      folderUrn = folderUrn_double_ptr_param;
      modelUrn = modelUrn_double_ptr_param;
      modelName = modelName_double_ptr_param;

      System.GC.KeepAlive(this);
    }
    
    public virtual System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudHubProxy> GetHubs() {
      System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudHubProxy> psHubsRef = null;
      // The list of CloudHub objects is converted into a CloudHubProxy list, which is what the
      // caller receives.
      System.Collections.Generic.IList<Autodesk.Revit.DB.ForgeDM.CloudHub> csharpResult = (m_managedInstance as ICloudExternalServer).GetHubs();
      psHubsRef = null;
      _api_publictype_tag_ilist _tempTag50 = default(_api_publictype_tag_ilist);
      proxyConvert_IList_CloudHub_ClsParam(csharpResult, ref psHubsRef, _tempTag50);

      System.GC.KeepAlive(this);

      return psHubsRef;
    }
    
    public virtual System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudProjectProxy> GetProjects(string hubId, string region) {
      System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudProjectProxy> psProjectsRef = null;
      // hubId and region go through unchanged; the returned CloudProject list is converted the
      // same way as in GetHubs.
      System.Collections.Generic.IList<Autodesk.Revit.DB.ForgeDM.CloudProject> csharpResult = (m_managedInstance as ICloudExternalServer).GetProjects(hubId, region);
      psProjectsRef = null;
      _api_publictype_tag_ilist _tempTag52 = default(_api_publictype_tag_ilist);
      proxyConvert_IList_CloudProject_ClsParam(csharpResult, ref psProjectsRef, _tempTag52);

      System.GC.KeepAlive(this);

      return psProjectsRef;
    }
    
    public virtual System.Collections.Generic.IList<string> GetRegions() {
      System.Collections.Generic.IList<string> psRegionsRef = null;
      // Even a list of plain strings goes through a conversion helper before it is returned.
      System.Collections.Generic.IList<string> csharpResult = (m_managedInstance as ICloudExternalServer).GetRegions();
      psRegionsRef = null;
      _api_publictype_tag_ilist _tempTag62 = default(_api_publictype_tag_ilist);
      proxyConvert_IList_string_ClsParam(csharpResult, ref psRegionsRef, _tempTag62);

      System.GC.KeepAlive(this);

      return psRegionsRef;
    }
    
    internal ICloudExternalServer getManagedICloudExternalServer() {
      // Null when the held instance does not implement ICloudExternalServer.
      return m_managedInstance as ICloudExternalServer;
    }
  }
  
  internal class ICloudExternalServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  { 
    private static ICloudExternalServerInterfaceWrapperCreator s_managedWrapperCreator;
  
    public static void create() {
      s_managedWrapperCreator = new ICloudExternalServerInterfaceWrapperCreator();
    }
  
    /// <summary>
    /// Returns null for null or for objects that do not implement ICloudExternalServer.
    /// </summary>
    public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject) {
      ICloudExternalServer iCloudExternalServer = interfaceObject as ICloudExternalServer;
      if (iCloudExternalServer != null) {
        return new ICloudExternalServerManagedWrapper(iCloudExternalServer);
      }
      return null;
    }
  
    private ICloudExternalServerInterfaceWrapperCreator()
    {
      // Runs during create(), keying the creator by typeof(ICloudExternalServer).
      MapOfManagedWrapperCreators.add(typeof(ICloudExternalServer), this);
    }
  }
}
