/*
 * Lets the proxy layer drive a managed IBackgroundProcessTaskExecutor. Each method converts
 * incoming document and entity proxies, calls the executor through m_managedInstance cast to that
 * interface, and returns results in proxy form. The server part of the contract comes from the
 * IBackgroundProcessTaskServerManagedWrapper base.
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
    using BackgroundProcessTaskExecutorOutputProxy = global::Autodesk.Revit.Proxy.DB.BackgroundProcessTaskExecutorOutputProxy;
    using Entity = global::Autodesk.Revit.DB.ExtensibleStorage.Entity;
   internal partial class IBackgroundProcessTaskExecutorManagedWrapper : IBackgroundProcessTaskServerManagedWrapper, IBackgroundProcessTaskExecutorBase
   {
      /// <summary>
      /// Converts the proxies to a Document and an Entity, runs the executor, and returns the proxy
      /// inside the resulting BackgroundProcessTaskExecutorOutput.
      /// </summary>
      public virtual BackgroundProcessTaskExecutorOutputProxy ProcessInput(DocumentProxy document, EntityProxy inputData)
         {
            BackgroundProcessTaskExecutorOutputProxy _rval = null;
            BackgroundProcessTaskExecutorOutput _tmp_rval = null;
            Entity _inputData = null;
            Document _document = null;
            _document = null;
            // Both converters start from null locals and fill them through ref.
            ConvertDocumentProxyFromProxy(document, ref _document);
            _inputData = null;
            ConvertEntityProxyFromProxy(inputData, ref _inputData);
            _tmp_rval = (this.m_managedInstance as IBackgroundProcessTaskExecutor).ProcessInput(_document, _inputData);
            // A null output from the executor is returned as null rather than throwing. Only the
            // proxy crosses back; the managed output wrapper is not disposed here.
            _rval = ((_tmp_rval == null) ? null : _tmp_rval.m_proxy);
            System.GC.KeepAlive(this);
            return _rval;
         }
      /// <summary>
      /// Passes the executor's input-schema Guid through unchanged.
      /// </summary>
      public virtual System.Guid GetInputSchemaId()
         {
            System.Guid _rval = default(System.Guid);
            System.Guid _tmp_rval = (this.m_managedInstance as IBackgroundProcessTaskExecutor).GetInputSchemaId();
            _rval = default(System.Guid);
            _rval = _tmp_rval;
            System.GC.KeepAlive(this);
            return _rval;
         }
      /// <summary>
      /// Passes the executor's output-schema Guid through unchanged.
      /// </summary>
      public virtual System.Guid GetOutputSchemaId()
         {
            System.Guid _rval = default(System.Guid);
            System.Guid _tmp_rval = (this.m_managedInstance as IBackgroundProcessTaskExecutor).GetOutputSchemaId();
            _rval = default(System.Guid);
            _rval = _tmp_rval;
            System.GC.KeepAlive(this);
            return _rval;
         }

      /// <summary>
      /// Null when the wrapped instance is not an executor.
      /// </summary>
      internal IBackgroundProcessTaskExecutor getManagedIBackgroundProcessTaskExecutor()
         {
            return this.m_managedInstance as IBackgroundProcessTaskExecutor;
         }
   };
}
