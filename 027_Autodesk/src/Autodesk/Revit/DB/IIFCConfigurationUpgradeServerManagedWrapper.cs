/*
 * Lets a managed IIFCConfigurationUpgradeServer be called with proxy arguments. PerformUpgrade
 * converts the DocumentProxy and IFCConfigurationUpgradeDataProxy to Document and
 * IFCConfigurationUpgradeData, calls the server's PerformUpgrade and returns its bool as is.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.DB.Visual;

namespace Autodesk.Revit.DB {
    using DocumentProxy = global::Autodesk.Revit.Proxy.DB.DocumentProxy;
    using IFCConfigurationUpgradeDataProxy = global::Autodesk.Revit.Proxy.DB.IFCConfigurationUpgradeDataProxy;
    using IExternalServerManagedWrapper = global::Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper;
  internal partial class IIFCConfigurationUpgradeServerManagedWrapper : IExternalServerManagedWrapper, IIFCConfigurationUpgradeServerBase
  {
    public virtual bool PerformUpgrade(DocumentProxy document, IFCConfigurationUpgradeDataProxy data)
    {
      IFCConfigurationUpgradeData m_wraped_data = null;
      // Null if m_managedInstance is not an IIFCConfigurationUpgradeServer, in which case the call
      // below throws NullReferenceException.
      IIFCConfigurationUpgradeServer m_wraped_managedInstance = m_managedInstance as IIFCConfigurationUpgradeServer;
      {
        Document m_wraped_document = null;
        // The document is converted first and the upgrade data second; both are done before the
        // server is called.
        m_wraped_document = ManagedTypesHelper.getManagedOf(document);
        m_wraped_data = null;
        m_wraped_data = ManagedTypesHelper.getManagedOf(data);
        bool ret_val = m_wraped_managedInstance.PerformUpgrade( m_wraped_document,  m_wraped_data);
        // Keeps this wrapper alive until the server call has returned.
        GC.KeepAlive ( this );
        return ret_val;
      }
    }

    internal IIFCConfigurationUpgradeServer getManagedIIFCConfigurationUpgradeServer()
    {
            // Null when the held instance is not an IIFCConfigurationUpgradeServer.
            return m_managedInstance as IIFCConfigurationUpgradeServer;
    }
  } // class IIFCConfigurationUpgradeServerManagedWrapper
}
