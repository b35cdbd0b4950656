/*
 * Lets a managed IMemberForcesServer be called with proxy arguments. MemberForcesUpdate converts
 * the MemberForcesServiceDataProxy to a managed MemberForcesServiceData, calls the server, and
 * returns its bool unchanged.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.DB.Structure;

namespace Autodesk.Revit.DB.Structure {
    using MemberForcesServiceDataProxy = global::Autodesk.Revit.Proxy.DB.Structure.MemberForcesServiceDataProxy;
    using IExternalServerManagedWrapper = global::Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper;
  internal partial class IMemberForcesServerManagedWrapper : IExternalServerManagedWrapper, IMemberForcesServerBase
  {
    public virtual bool MemberForcesUpdate(MemberForcesServiceDataProxy data)
    {
      MemberForcesServiceData m_wraped_data = null;
      // Null if m_managedInstance is not an IMemberForcesServer, in which case the call below
      // throws NullReferenceException.
      IMemberForcesServer m_wraped_managedInstance = m_managedInstance as IMemberForcesServer;
      {
        m_wraped_data = null;
        // Conversion happens before the server sees the data.
        m_wraped_data = ManagedTypesHelper.getManagedOf(data);
        bool ret_val = m_wraped_managedInstance.MemberForcesUpdate( m_wraped_data);
        // Keeps the wrapper reachable until the server call has returned.
        GC.KeepAlive ( this );
        return ret_val;
      }
    }

    internal IMemberForcesServer getManagedIMemberForcesServer()
    {
            // Null when the held instance is not an IMemberForcesServer.
            return m_managedInstance as IMemberForcesServer;
    }
  } // class IMemberForcesServerManagedWrapper
}
