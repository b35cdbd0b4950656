/*
 * Extends the external-service wrapper with CanExecute for multi-server services. It converts the
 * server, document and data proxies to managed objects, then asks the managed service whether it
 * can run them.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB.ExternalService

{
    using DocumentProxy = global::Autodesk.Revit.Proxy.DB.DocumentProxy;
   internal partial class IMultiServerServiceManagedWrapper : IExternalServiceManagedWrapper, IMultiServerServiceBase
   {   
      /// <summary>
      /// Converts the three proxy arguments in the same way as Execute does, and returns the
      /// service's answer unchanged.
      /// </summary>
      public virtual bool CanExecute(IExternalServerBase server, DocumentProxy document, IExternalDataBase data)
         {
            bool _rval = false;
            IExternalData _data = null;
            Document _document = null;
            // The stored IExternalService is cast here. If it is not an IMultiServerService, the
            // local is null and the CanExecute call throws NullReferenceException.
            IMultiServerService _this__managedInstance = this.m_managedInstance as IMultiServerService;
            IExternalServer _server_ref = null;
            ConvertIExternalServerBase_FromProxy(server, ref _server_ref);
            IExternalServer _server = _server_ref;
            _document = null;
            ConvertDocumentProxyFromProxy(document, ref _document);
            _data = null;
            ConvertIExternalDataBase_FromProxy(data, ref _data);
            _rval = _this__managedInstance.CanExecute(_server, _document, _data);
            System.GC.KeepAlive(this);
            return _rval;
         }

      internal IMultiServerService getManagedIMultiServerService()
         {
            return this.m_managedInstance as IMultiServerService;
         }
   };
}
