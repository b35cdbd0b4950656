/*
 * Lets the proxy layer call a managed IBackgroundProcessTaskCallbackDispatcher. Each method
 * converts incoming proxy arguments to managed objects, calls the managed instance, and converts
 * the result back to proxy form. The class extends the server wrapper, so m_managedInstance is
 * stored as a server and cast to the dispatcher interface on every call.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.BackgroundProcessTask;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.Revit.DB.BackgroundProcessTask
{
    using DocumentProxy = global::Autodesk.Revit.Proxy.DB.DocumentProxy;
    using EntityProxy = global::Autodesk.Revit.Proxy.DB.EntityProxy;
    using BackgroundProcessTaskStatusProxy = global::Autodesk.Revit.Proxy.DB.BackgroundProcessTaskStatusProxy;
    using Entity = global::Autodesk.Revit.DB.ExtensibleStorage.Entity;
   internal partial class IBackgroundProcessTaskCallbackDispatcherManagedWrapper : IBackgroundProcessTaskServerManagedWrapper, IBackgroundProcessTaskCallbackDispatcherBase
   {
      /// <summary>
      /// Converts the document and entity proxies to a Document and an Entity and passes the Guid
      /// through unchanged. The status crosses in each direction by enum cast, which keeps the
      /// underlying integer value.
      /// </summary>
      public virtual BackgroundProcessTaskStatusProxy ProcessOutput(System.Guid id, DocumentProxy document, EntityProxy outputData, BackgroundProcessTaskStatusProxy status)
         {
            BackgroundProcessTaskStatusProxy _rval;
            System.Guid _id = default(System.Guid);
            Entity _outputData = null;
            Document _document = null;
            _id = default(System.Guid);
            _id = id;
            _document = null;
            // Each conversion starts from a null local, which the converter fills through ref.
            ConvertDocumentProxyFromProxy(document, ref _document);
            _outputData = null;
            ConvertEntityProxyFromProxy(outputData, ref _outputData);
            // If the managed instance does not implement the dispatcher interface, the as cast
            // gives null and this call throws NullReferenceException.
            BackgroundProcessTaskStatus _tmp_rval = (this.m_managedInstance as IBackgroundProcessTaskCallbackDispatcher).ProcessOutput(_id, _document, _outputData, (BackgroundProcessTaskStatus)status);
            _rval = (BackgroundProcessTaskStatusProxy)_tmp_rval;
            // Keeps the wrapper reachable until the managed call has returned.
            System.GC.KeepAlive(this);
            return _rval;
         }
      /// <summary>
      /// Returns the dispatcher's input-schema Guid unchanged. The default assignments are
      /// overwritten before the value is returned.
      /// </summary>
      public virtual System.Guid GetInputSchemaId()
         {
            System.Guid _rval = default(System.Guid);
            System.Guid _tmp_rval = (this.m_managedInstance as IBackgroundProcessTaskCallbackDispatcher).GetInputSchemaId();
            _rval = default(System.Guid);
            _rval = _tmp_rval;
            System.GC.KeepAlive(this);
            return _rval;
         }
      /// <summary>
      /// Mirrors GetInputSchemaId, but for the output schema.
      /// </summary>
      public virtual System.Guid GetOutputSchemaId()
         {
            System.Guid _rval = default(System.Guid);
            System.Guid _tmp_rval = (this.m_managedInstance as IBackgroundProcessTaskCallbackDispatcher).GetOutputSchemaId();
            _rval = default(System.Guid);
            _rval = _tmp_rval;
            System.GC.KeepAlive(this);
            return _rval;
         }

      /// <summary>
      /// Null when the wrapped instance is not a dispatcher.
      /// </summary>
      internal IBackgroundProcessTaskCallbackDispatcher getManagedIBackgroundProcessTaskCallbackDispatcher()
         {
            return this.m_managedInstance as IBackgroundProcessTaskCallbackDispatcher;
         }
   };
}
