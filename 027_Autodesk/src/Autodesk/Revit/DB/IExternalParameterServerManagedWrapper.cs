/*
 * Lets native code call into a managed IExternalParameterServer held in m_managedInstance, which
 * comes from the IExternalServerManagedWrapper base. Each method receives proxy arguments and
 * turns them into managed Document, ForgeTypeId, ProjectParameterAccess and list objects through
 * InteropHelpers. It then calls the method of the same name on the server and turns any result
 * back into its proxy. The two selection methods differ only in taking one required data type or a
 * list of prohibited ones. The explicit cast to IExternalParameterServer throws
 * InvalidCastException if m_managedInstance holds another type.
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
    using IExternalServerManagedWrapper = global::Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper;

  
    /// <summary>
    /// Represents the management operations available to an external parameter server implementation.
    /// </summary>
    internal partial class IExternalParameterServerManagedWrapper : IExternalServerManagedWrapper, global::Autodesk.Revit.Proxy.DB.IExternalParameterServerBase
  {


    /// <summary>
    /// Each InteropHelpers.ToX call fills a null-initialised local through ref. As a result the
    /// managed server sees Document, ForgeTypeId and ProjectParameterAccess objects rather than the
    /// proxies this method was called with.
    /// </summary>
    public virtual global::Autodesk.Revit.Proxy.DB.ParameterSelectionResultProxy SelectParameterWithDataType(global::Autodesk.Revit.Proxy.DB.DocumentProxy document, global::Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy requiredDataType, global::Autodesk.Revit.Proxy.DB.ProjectParameterAccessProxy projectParameters, System.Collections.Generic.IList<System.String> paramNames, [MarshalAs(UnmanagedType.U1)] Boolean requiresCategoryBinding)
    {
      Document documenttmpC_API_PUBLIC = null;
      InteropHelpers.ToDocument(document, ref documenttmpC_API_PUBLIC);
      ForgeTypeId requiredDataTypetmpC_API_PUBLIC = null;
      InteropHelpers.ToForgeTypeId(requiredDataType, ref requiredDataTypetmpC_API_PUBLIC);
      ProjectParameterAccess projectParameterstmpC_API_PUBLIC = null;
      InteropHelpers.ToProjectParameterAccess(projectParameters, ref projectParameterstmpC_API_PUBLIC);
      System.Collections.Generic.IList<string> paramNamestmpC_API_PUBLIC = null;
      // ToStringList takes a default-initialised _api_publictype_tag_ilist along with the source
      // list when it fills paramNamestmpC_API_PUBLIC.
      _api_publictype_tag_ilist _api_publictype_tag_ilist_lInst__tmpC_API_PUBLIC = default(_api_publictype_tag_ilist);
      InteropHelpers.ToStringList(paramNames, ref paramNamestmpC_API_PUBLIC, _api_publictype_tag_ilist_lInst__tmpC_API_PUBLIC);
      
      // requiresCategoryBinding needs no conversion and is handed over as the plain bool that was
      // received.
      var managedReturnValue_C_API_PUBLIC = ((IExternalParameterServer)m_managedInstance).SelectParameterWithDataType(documenttmpC_API_PUBLIC, requiredDataTypetmpC_API_PUBLIC, projectParameterstmpC_API_PUBLIC, paramNamestmpC_API_PUBLIC, requiresCategoryBinding);
      // A null selection result stays null. Otherwise its m_proxy field is returned, so native
      // code receives the proxy that the managed result already wraps.
      var returnReturnValue_C_API_PUBLIC = ((managedReturnValue_C_API_PUBLIC == null) ? null : managedReturnValue_C_API_PUBLIC.m_proxy);

  
      // Keeps this wrapper reachable until both the managed call and the result conversion are
      // done.
      GC.KeepAlive(this);
      
      return returnReturnValue_C_API_PUBLIC;
    }
  

    public virtual global::Autodesk.Revit.Proxy.DB.ParameterSelectionResultProxy SelectParameterProhibitingDataTypes(global::Autodesk.Revit.Proxy.DB.DocumentProxy document, System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy> prohibitedDataTypes, global::Autodesk.Revit.Proxy.DB.ProjectParameterAccessProxy projectParameters, System.Collections.Generic.IList<System.String> paramNames, [MarshalAs(UnmanagedType.U1)] Boolean requiresCategoryBinding)
    {
      Document documenttmpC_API_PUBLIC = null;
      InteropHelpers.ToDocument(document, ref documenttmpC_API_PUBLIC);
      System.Collections.Generic.IList<ForgeTypeId> prohibitedDataTypestmpC_API_PUBLIC = null;
      // Two tag values are declared here. The second goes with the ForgeTypeId list conversion and
      // the first with the string list further down.
      _api_publictype_tag_ilist _api_publictype_tag_ilist_lInst__tmpC_API_PUBLIC = default(_api_publictype_tag_ilist), _api_publictype_tag_ilist_lInst__tmpC_API_PUBLIC_2 = default(_api_publictype_tag_ilist);
      InteropHelpers.ToForgeTypeIdList(prohibitedDataTypes, ref prohibitedDataTypestmpC_API_PUBLIC, _api_publictype_tag_ilist_lInst__tmpC_API_PUBLIC_2);
      ProjectParameterAccess projectParameterstmpC_API_PUBLIC = null;
      InteropHelpers.ToProjectParameterAccess(projectParameters, ref projectParameterstmpC_API_PUBLIC);
      System.Collections.Generic.IList<string> paramNamestmpC_API_PUBLIC = null;
      InteropHelpers.ToStringList(paramNames, ref paramNamestmpC_API_PUBLIC, _api_publictype_tag_ilist_lInst__tmpC_API_PUBLIC);
      
      // Same call shape as SelectParameterWithDataType, with the converted list of prohibited
      // types in place of one required type.
      var managedReturnValue_C_API_PUBLIC = ((IExternalParameterServer)m_managedInstance).SelectParameterProhibitingDataTypes(documenttmpC_API_PUBLIC, prohibitedDataTypestmpC_API_PUBLIC, projectParameterstmpC_API_PUBLIC, paramNamestmpC_API_PUBLIC, requiresCategoryBinding);
      var returnReturnValue_C_API_PUBLIC = ((managedReturnValue_C_API_PUBLIC == null) ? null : managedReturnValue_C_API_PUBLIC.m_proxy);

  
      GC.KeepAlive(this);
      
      return returnReturnValue_C_API_PUBLIC;
    }
  

    /// <summary>
    /// Nothing is returned. Only the document and the parameter access are converted before the
    /// managed call.
    /// </summary>
    public virtual void ManageParameters(global::Autodesk.Revit.Proxy.DB.DocumentProxy document, global::Autodesk.Revit.Proxy.DB.ProjectParameterAccessProxy projectParameters)
    {
      Document documenttmpC_API_PUBLIC = null;
      InteropHelpers.ToDocument(document, ref documenttmpC_API_PUBLIC);
      ProjectParameterAccess projectParameterstmpC_API_PUBLIC = null;
      InteropHelpers.ToProjectParameterAccess(projectParameters, ref projectParameterstmpC_API_PUBLIC);
      
        ((IExternalParameterServer)m_managedInstance).ManageParameters(documenttmpC_API_PUBLIC, projectParameterstmpC_API_PUBLIC);
  
      GC.KeepAlive(this);
    }
  

    /// <summary>
    /// Returns m_managedInstance cast to IExternalParameterServer, for internal callers that need
    /// the server itself rather than the proxy-facing methods.
    /// </summary>
    internal IExternalParameterServer getManagedIExternalParameterServer() { return (IExternalParameterServer)m_managedInstance; }
    }
}
