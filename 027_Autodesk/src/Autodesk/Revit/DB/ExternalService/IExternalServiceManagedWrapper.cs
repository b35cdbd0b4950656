/*
 * Adapts a managed IExternalService so the proxy layer can call it. Each method converts proxy
 * arguments (servers, documents, data and Guid lists) to managed types, calls m_managedInstance,
 * and converts any result back. Enums cross by cast, while ids and servers go through dedicated
 * converters. GC.KeepAlive follows every call so the wrapper stays reachable until the managed
 * work ends.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB.ExternalService
{
    using ExternalServiceIdProxy = global::Autodesk.Revit.Proxy.DB.ExternalServiceIdProxy;
    using DocumentProxy = global::Autodesk.Revit.Proxy.DB.DocumentProxy;
    using DisparityResponseProxy = global::Autodesk.Revit.Proxy.DB.DisparityResponseProxy;
    using ServerChangeCauseProxy = global::Autodesk.Revit.Proxy.DB.ServerChangeCauseProxy;
   internal partial class IExternalServiceManagedWrapper : IExternalServiceBase
   {   
      /// <summary>
      /// Held as IExternalService. IMultiServerServiceManagedWrapper casts it to
      /// IMultiServerService.
      /// </summary>
      protected IExternalService m_managedInstance;

      internal IExternalServiceManagedWrapper(IExternalService managedInstance)
         {
            m_managedInstance = managedInstance;
         }

      /// <summary>
      /// Converts the managed ExternalServiceId to its proxy through ConvertToProxy, starting from
      /// a null local.
      /// </summary>
      public virtual ExternalServiceIdProxy GetServiceId()
         {
            ExternalServiceIdProxy _rval = null;
            ExternalServiceId _tmp_rval = this.m_managedInstance.GetServiceId();
            _rval = null;
            ConvertToProxy(_tmp_rval, ref _rval);
            System.GC.KeepAlive(this);
            return _rval;
         }
      /// <summary>
      /// The name, vendor id and description are plain strings, returned without conversion.
      /// </summary>
      public virtual string GetName()
         {
            string _rval = this.m_managedInstance.GetName();
            System.GC.KeepAlive(this);
            return _rval;
         }
      public virtual string GetVendorId()
         {
            string _rval = this.m_managedInstance.GetVendorId();
            System.GC.KeepAlive(this);
            return _rval;
         }
      public virtual string GetDescription()
         {
            string _rval = this.m_managedInstance.GetDescription();
            System.GC.KeepAlive(this);
            return _rval;
         }
      /// <summary>
      /// Turns the server proxy back into its managed IExternalServer before asking the service
      /// whether that server is valid.
      /// </summary>
      public virtual bool IsValidServer(IExternalServerBase server)
         {
            bool _rval = false;
            // Read into a local once, so the conversion and the call both use the same instance.
            IExternalService _this__managedInstance = this.m_managedInstance;
            IExternalServer _server_ref = null;
            ConvertIExternalServerBase_FromProxy(server, ref _server_ref);
            IExternalServer _server = _server_ref;
            _rval = _this__managedInstance.IsValidServer(_server);
            System.GC.KeepAlive(this);
            return _rval;
         }
      /// <summary>
      /// Converts the server, document and external data to managed objects, then runs Execute on
      /// them. The Boolean result is returned unchanged.
      /// </summary>
      public virtual bool Execute(IExternalServerBase server, DocumentProxy document, IExternalDataBase data)
         {
            bool _rval = false;
            IExternalData _data = null;
            Document _document = null;
            IExternalService _this__managedInstance = this.m_managedInstance;
            IExternalServer _server_ref = null;
            ConvertIExternalServerBase_FromProxy(server, ref _server_ref);
            IExternalServer _server = _server_ref;
            _document = null;
            // Each converter receives a null local and fills it through ref.
            ConvertDocumentProxyFromProxy(document, ref _document);
            _data = null;
            ConvertIExternalDataBase_FromProxy(data, ref _data);
            _rval = _this__managedInstance.Execute(_server, _document, _data);
            System.GC.KeepAlive(this);
            return _rval;
         }
      /// <summary>
      /// Converts the document and the native list of previous server Guids, asks the service how
      /// to respond, and maps the managed DisparityResponse to its proxy by enum cast.
      /// </summary>
      public virtual DisparityResponseProxy OnServersDisparity(DocumentProxy document, System.Collections.Generic.IList<System.Guid> oldServers)
         {
            DisparityResponseProxy _rval;
            System.Collections.Generic.IList<System.Guid> _oldServers = null;
            Document _document = null;
            IExternalService _this__managedInstance = this.m_managedInstance;
            _document = null;
            ConvertDocumentProxyFromProxy(document, ref _document);
            _oldServers = null;
            // Builds a managed IList of Guids from the incoming list, with both flags set to
            // false.
            ConvertIListGuidToManaged(oldServers, ref _oldServers, false, false);
            DisparityResponse _tmp_rval = _this__managedInstance.OnServersDisparity(_document, _oldServers);
            // The enum cast keeps the underlying integer value across the two enum types.
            _rval = (DisparityResponseProxy)_tmp_rval;
            System.GC.KeepAlive(this);
            return _rval;
         }
      /// <summary>
      /// Same conversions as OnServersDisparity. The change cause also crosses by enum cast, and
      /// nothing is returned.
      /// </summary>
      public virtual void OnServersChanged(DocumentProxy document, ServerChangeCauseProxy cause, System.Collections.Generic.IList<System.Guid> oldServers)
         {
            System.Collections.Generic.IList<System.Guid> _oldServers = null;
            Document _document = null;
            IExternalService _this__managedInstance = this.m_managedInstance;
            _document = null;
            ConvertDocumentProxyFromProxy(document, ref _document);
            _oldServers = null;
            ConvertIListGuidToManaged(oldServers, ref _oldServers, false, false);
            _this__managedInstance.OnServersChanged(_document, (ServerChangeCause)cause, _oldServers);
            System.GC.KeepAlive(this);
         }

      internal IExternalService getManagedIExternalService()
         {
            return this.m_managedInstance;
         }
   };
}
