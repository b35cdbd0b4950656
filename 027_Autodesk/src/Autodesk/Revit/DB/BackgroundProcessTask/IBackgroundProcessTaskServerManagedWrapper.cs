/*
 * Adapts a managed IBackgroundProcessTaskServer for the proxy layer. It adds task-type lookup on
 * top of the generic external-server wrapper.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.BackgroundProcessTask;

namespace Autodesk.Revit.DB.BackgroundProcessTask
{
    using BackgroundProcessTaskTypeProxy = global::Autodesk.Revit.Proxy.DB.BackgroundProcessTaskTypeProxy;
   internal partial class IBackgroundProcessTaskServerManagedWrapper : Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper, IBackgroundProcessTaskServerBase
   {
      /// <summary>
      /// The base stores the instance in m_managedInstance as an IExternalServer. The methods here
      /// cast it back.
      /// </summary>
      internal IBackgroundProcessTaskServerManagedWrapper(IBackgroundProcessTaskServer managedInstance) : base(managedInstance)
      {

      }

      public virtual BackgroundProcessTaskTypeProxy GetBackgroundProcessTaskType()
         {
            BackgroundProcessTaskTypeProxy _rval = null;
            BackgroundProcessTaskType _tmp_rval = (this.m_managedInstance as IBackgroundProcessTaskServer).GetBackgroundProcessTaskType();
            _rval = null;
            // ConvertToProxy fills the proxy from the managed task type, starting from a null
            // local.
            ConvertToProxy(_tmp_rval, ref _rval);
            System.GC.KeepAlive(this);
            return _rval;
         }

      /// <summary>
      /// Null when the stored instance is not a background-task server.
      /// </summary>
      internal IBackgroundProcessTaskServer getManagedIBackgroundProcessTaskServer()
         {
            return this.m_managedInstance as IBackgroundProcessTaskServer;
         }
   };
}
