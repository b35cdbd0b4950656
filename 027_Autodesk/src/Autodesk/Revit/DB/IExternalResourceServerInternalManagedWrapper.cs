/*
 * Lets native code call the internal resource-server methods of a managed
 * IExternalResourceServerInternal held in m_managedInstance, which is inherited through
 * IExternalResourceServerManagedWrapper. Methods that take proxy arguments first turn model paths,
 * resource types, resource references and load-data lists into managed objects with
 * InteropHelpers. Strings and bools pass straight through. Managed results go back as their
 * getProxy() value, with null kept as null. Each forwarding method keeps this wrapper alive until
 * the managed call returns.
 */
namespace Autodesk.Revit.DB
{
  using System;
  using System.Collections.Generic;

  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  using Autodesk.Revit;
  using Autodesk.Revit.Attributes;
  using Autodesk.Revit.DB;
  using Autodesk.Revit.DB.Events;
  using Autodesk.Revit.DB.ExtensibleStorage;
  using Autodesk.Revit.DB.ExternalService;
  using Autodesk.Revit.UI;
  using Autodesk.Revit.UI.Events;
  using Autodesk.Revit.UI.Selection;

  
    /// <summary>
    /// Internal API for managing an external resource server implementation.
    /// </summary>
    internal partial class IExternalResourceServerInternalManagedWrapper : IExternalResourceServerManagedWrapper,  global::Autodesk.Revit.Proxy.DB.IExternalResourceServerInternalBase
    {

  
    /// <summary>
    /// The model path and resource type are converted to managed objects, and isForFileOpen is
    /// passed as received. The bool result goes back marshalled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] 
    public virtual Boolean CanHandleModelPath(global::Autodesk.Revit.Proxy.DB.ModelPathProxy modelPath, global::Autodesk.Revit.Proxy.DB.ExternalResourceTypeProxy resourceType, [MarshalAs(UnmanagedType.U1)] Boolean isForFileOpen)
    {
      Autodesk.Revit.DB.ModelPath modelPathtmpC_API_PUBLIC = null;
      InteropHelpers.ToModelPath(modelPath, ref modelPathtmpC_API_PUBLIC);
      ExternalResourceType resourceTypetmpC_API_PUBLIC = null;
      InteropHelpers.ToExternalResourceType(resourceType, ref resourceTypetmpC_API_PUBLIC);
      
  
      
      // The explicit cast throws InvalidCastException if m_managedInstance holds an object that
      // does not implement IExternalResourceServerInternal.
      var returnBool = ((IExternalResourceServerInternal)m_managedInstance).CanHandleModelPath(modelPathtmpC_API_PUBLIC, resourceTypetmpC_API_PUBLIC, isForFileOpen);
  
      GC.KeepAlive(this);
      
      return returnBool;
    }
  


    public virtual global::Autodesk.Revit.Proxy.DB.ExternalResourceReferenceProxy GetExternalResourceReferenceFromModelPath(global::Autodesk.Revit.Proxy.DB.ModelPathProxy modelPath, global::Autodesk.Revit.Proxy.DB.ExternalResourceTypeProxy resourceType)
    {
      Autodesk.Revit.DB.ModelPath modelPathtmpC_API_PUBLIC = null;
      InteropHelpers.ToModelPath(modelPath, ref modelPathtmpC_API_PUBLIC);
      ExternalResourceType resourceTypetmpC_API_PUBLIC = null;
      InteropHelpers.ToExternalResourceType(resourceType, ref resourceTypetmpC_API_PUBLIC);
      
      var managedReturnValue_C_API_PUBLIC = ((IExternalResourceServerInternal)m_managedInstance).GetExternalResourceReferenceFromModelPath(modelPathtmpC_API_PUBLIC, resourceTypetmpC_API_PUBLIC);
      // Unlike the parameter server wrapper, the result's proxy comes from getProxy(). A null
      // reference from the server is returned as null.
      var returnReturnValue_C_API_PUBLIC = ((managedReturnValue_C_API_PUBLIC == null) ? null : managedReturnValue_C_API_PUBLIC.getProxy());

  
      GC.KeepAlive(this);
      
      return returnReturnValue_C_API_PUBLIC;
    }


    /// <summary>
    /// displayPath goes to the server unchanged, and its result is cast to string and returned
    /// without any other conversion.
    /// </summary>
    public virtual String GetFullPathFromJournalPath(String displayPath)
    {
      
      var returnString = (System.String)((IExternalResourceServerInternal)m_managedInstance).GetFullPathFromJournalPath(displayPath);
  
      GC.KeepAlive(this);
      
      return returnString;
    }
  

    [return: MarshalAs(UnmanagedType.U1)] 
    public virtual Boolean ResourceNeedsUpdateForWorksharing(global::Autodesk.Revit.Proxy.DB.ExternalResourceReferenceProxy resource)
    {
      // The proxy reference is converted first, so the server decides from a managed
      // ExternalResourceReference.
      ExternalResourceReference resourcetmpC_API_PUBLIC = null;
      InteropHelpers.ToExternalResourceReference(resource, ref resourcetmpC_API_PUBLIC);
      
  
      
      var returnBool = ((IExternalResourceServerInternal)m_managedInstance).ResourceNeedsUpdateForWorksharing(resourcetmpC_API_PUBLIC);
  
      GC.KeepAlive(this);
      
      return returnBool;
    }
  

    /// <summary>
    /// The updated data object goes back as its getProxy() value, or as null when the server
    /// returns none.
    /// </summary>
    public virtual global::Autodesk.Revit.Proxy.DB.ExternalResourceReferenceUpdatedDataForWorksharingProxy GetUpdatedResourceDataForWorksharing(global::Autodesk.Revit.Proxy.DB.ExternalResourceReferenceProxy resource)
    {
      ExternalResourceReference resourcetmpC_API_PUBLIC = null;
      InteropHelpers.ToExternalResourceReference(resource, ref resourcetmpC_API_PUBLIC);
      
      var managedReturnValue_C_API_PUBLIC = ((IExternalResourceServerInternal)m_managedInstance).GetUpdatedResourceDataForWorksharing(resourcetmpC_API_PUBLIC);
      var returnReturnValue_C_API_PUBLIC = ((managedReturnValue_C_API_PUBLIC == null) ? null : managedReturnValue_C_API_PUBLIC.getProxy());

  
      GC.KeepAlive(this);
      
      return returnReturnValue_C_API_PUBLIC;
    }
  

    /// <summary>
    /// IsHiddenInUI and the argument-free queries after it only forward to the server and return
    /// its answer unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] 
    public virtual Boolean IsHiddenInUI()
    {
      
      var returnBool = ((IExternalResourceServerInternal)m_managedInstance).IsHiddenInUI();
  
      GC.KeepAlive(this);
      
      return returnBool;
    }
  

    public virtual String GetCacheRoot()
    {
      
      var returnString = (System.String)((IExternalResourceServerInternal)m_managedInstance).GetCacheRoot();
  
      GC.KeepAlive(this);
      
      return returnString;
    }
  

    public virtual void PreProcessResources(System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.ExternalResourceLoadDataProxy> loadData)
    {
      // The proxy list becomes a list of ExternalResourceLoadData through
      // ToExternalResourceLoadDataList, using a default tag value. Nothing is copied back to the
      // proxy list after the server returns.
      System.Collections.Generic.IList<ExternalResourceLoadData> loadDatatmpC_API_PUBLIC = null;
      _api_publictype_tag_ilist _api_publictype_tag_ilist_lInst__tmpC_API_PUBLIC = default(_api_publictype_tag_ilist);
      InteropHelpers.ToExternalResourceLoadDataList(loadData, ref loadDatatmpC_API_PUBLIC, _api_publictype_tag_ilist_lInst__tmpC_API_PUBLIC);
      
        ((IExternalResourceServerInternal)m_managedInstance).PreProcessResources(loadDatatmpC_API_PUBLIC);
  
      GC.KeepAlive(this);
    }
  

    [return: MarshalAs(UnmanagedType.U1)] 
    public virtual Boolean SupportBatchLoad()
    {
      
      var returnMarshalBool = ((IExternalResourceServerInternal)m_managedInstance).SupportBatchLoad();
  
      GC.KeepAlive(this);
      
      return returnMarshalBool;
    }
  

    [return: MarshalAs(UnmanagedType.U1)] 
    public virtual Boolean HasCustomServerNameForSessionPath()
    {
      
      var returnBool = ((IExternalResourceServerInternal)m_managedInstance).HasCustomServerNameForSessionPath();
  
      GC.KeepAlive(this);
      
      return returnBool;
    }
  
    /// <summary>
    /// rootName is forwarded as it is, and the answer comes wholly from the server.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] 
    public virtual Boolean RootBelongsToServer(System.String rootName)
    {
      
      var returnBool = ((IExternalResourceServerInternal)m_managedInstance).RootBelongsToServer(rootName);
  
      GC.KeepAlive(this);
      
      return returnBool;
    }


    /// <summary>
    /// Returns m_managedInstance cast to IExternalResourceServerInternal, for internal callers that
    /// need the server object itself.
    /// </summary>
    internal IExternalResourceServerInternal getManagedIExternalResourceServerInternal() { return (IExternalResourceServerInternal)m_managedInstance; }
    }
}
