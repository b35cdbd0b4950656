/*
 * Adapts a managed IModelAccessValidationServer for proxy callers. IsAllowedToAccess converts a
 * ModelPathProxy into a ModelPath before asking the server, while IsAllowedToInitiate passes the
 * region string and project Guid straight through. Both return the server's answer unchanged.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB.ExternalService;

namespace Autodesk.Revit.DB {
    using ModelPathProxy = global::Autodesk.Revit.Proxy.DB.ModelPathProxy;
    using IExternalServerManagedWrapper = global::Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper;
  internal partial class IModelAccessValidationServerManagedWrapper : IExternalServerManagedWrapper, IModelAccessValidationServerBase
  {
    public virtual bool IsAllowedToAccess(ModelPathProxy modelPath)
    {
      ModelPath m_wraped_modelPath = null;
      // Null if the held instance is not an IModelAccessValidationServer.
      IModelAccessValidationServer m_wraped_managedInstance = m_managedInstance as IModelAccessValidationServer;
      {
        m_wraped_modelPath = null;
        m_wraped_modelPath = ManagedTypesHelper.getManagedOf(modelPath);
        bool ret_val = m_wraped_managedInstance.IsAllowedToAccess( m_wraped_modelPath);
        // Keeps the wrapper reachable until the server has answered.
        GC.KeepAlive ( this );
        return ret_val;
      }
    }

    public virtual Boolean IsAllowedToInitiate(String region, Guid projectGUID)
    {
      // Guid is a value type, so the next line copies projectGUID; the new Guid() starting value
      // is overwritten at once.
      Guid m_wraped_projectGUID=new Guid();
      m_wraped_projectGUID = projectGUID;
      // The cast is done inline here; if m_managedInstance is not an IModelAccessValidationServer,
      // the cast gives null and the call throws NullReferenceException.
      bool ret_val = (m_managedInstance as IModelAccessValidationServer).IsAllowedToInitiate(region,  m_wraped_projectGUID);
      GC.KeepAlive ( this );
      return ret_val;
    }

    internal IModelAccessValidationServer getManagedIModelAccessValidationServer()
    {
            return m_managedInstance as IModelAccessValidationServer;
    }
  } // class IModelAccessValidationServerManagedWrapper
}
