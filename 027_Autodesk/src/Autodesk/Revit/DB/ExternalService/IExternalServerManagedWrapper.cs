/*
 * Adapts a managed IExternalServer for the proxy layer. It calls the instance and converts each
 * result to proxy form. Guids and strings pass through unchanged, while the service id goes
 * through ConvertToProxy.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB.ExternalService
{
    using ExternalServiceIdProxy = global::Autodesk.Revit.Proxy.DB.ExternalServiceIdProxy;
   internal partial class IExternalServerManagedWrapper : IExternalServerBase
   {
      /// <summary>
      /// Set only by the constructor. Derived wrappers cast it to their narrower interfaces.
      /// </summary>
      protected IExternalServer m_managedInstance;

      internal IExternalServerManagedWrapper(IExternalServer managedInstance)
         {
            m_managedInstance = managedInstance;
         }

      /// <summary>
      /// Returns the server Guid unchanged. The default assignments are overwritten before use.
      /// </summary>
      public virtual System.Guid GetServerId()
         {
            System.Guid _rval = default(System.Guid);
            System.Guid _tmp_rval = this.m_managedInstance.GetServerId();
            _rval = default(System.Guid);
            _rval = _tmp_rval;
            System.GC.KeepAlive(this);
            return _rval;
         }
      public virtual ExternalServiceIdProxy GetServiceId()
         {
            ExternalServiceIdProxy _rval = null;
            ExternalServiceId _tmp_rval = this.m_managedInstance.GetServiceId();
            _rval = null;
            // Converts the managed ExternalServiceId to its proxy, starting from a null local.
            ConvertToProxy(_tmp_rval, ref _rval);
            System.GC.KeepAlive(this);
            return _rval;
         }
      /// <summary>
      /// The name, vendor id and description strings need no conversion and are returned as given.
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

      internal IExternalServer getManagedIExternalServer()
         {
            return this.m_managedInstance;
         }
   };
}
