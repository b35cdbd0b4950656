/*
 * Lets a managed INavisworksExporter be driven with proxy arguments. Export and
 * ValidateExportOptions both convert the DocumentProxy and NavisworksExportOptionsProxy to a
 * managed Document and NavisworksExportOptions, and pass the folder and name strings through
 * unchanged. ValidateExportOptions also copies the exporter's out message to its own out
 * parameter.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.DB.ExternalService;

namespace Autodesk.Revit.DB {
    using DocumentProxy = global::Autodesk.Revit.Proxy.DB.DocumentProxy;
    using NavisworksExportOptionsProxy = global::Autodesk.Revit.Proxy.DB.NavisworksExportOptionsProxy;
    using IExternalServerManagedWrapper = global::Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper;
  internal partial class INavisworksExporterManagedWrapper : IExternalServerManagedWrapper, INavisworksExporterBase
  {
    public virtual void Export(DocumentProxy document, string folder, string name, NavisworksExportOptionsProxy options)
    {
      NavisworksExportOptions m_wraped_options = null;
      // Null if m_managedInstance is not an INavisworksExporter, in which case the Export call
      // throws NullReferenceException.
      INavisworksExporter m_wraped_managedInstance = m_managedInstance as INavisworksExporter;
      {
        Document m_wraped_document = null;
        // The document and options are converted before the exporter runs; folder and name need no
        // conversion.
        m_wraped_document = ManagedTypesHelper.getManagedOf(document);
        m_wraped_options = null;
        m_wraped_options = ManagedTypesHelper.getManagedOf(options);
        // Nothing is caught here, so anything the exporter throws reaches the caller.
        m_wraped_managedInstance.Export( m_wraped_document, folder, name,  m_wraped_options);
        // Keeps the wrapper reachable until the export has finished.
        GC.KeepAlive ( this );
      }
    }

    public virtual bool ValidateExportOptions(DocumentProxy document, string folder, string name, NavisworksExportOptionsProxy options, out string exceptionMessage)
    {
      // Local that receives the exporter's out message; it is copied to exceptionMessage after the
      // call.
      string m_native_exceptionMessage = null;
      NavisworksExportOptions m_wraped_options = null;
      m_native_exceptionMessage = null;
      INavisworksExporter m_wraped_managedInstance = m_managedInstance as INavisworksExporter;
      {
        Document m_wraped_document = null;
        m_wraped_document = ManagedTypesHelper.getManagedOf(document);
        m_wraped_options = null;
        m_wraped_options = ManagedTypesHelper.getManagedOf(options);
        m_native_exceptionMessage = null;
        // The returned bool is handed back unchanged.
        bool ret_val = m_wraped_managedInstance.ValidateExportOptions( m_wraped_document, folder, name,  m_wraped_options, out m_native_exceptionMessage);
        // Assigned only once the exporter has returned; the value is whatever the exporter wrote,
        // which may be null.
        exceptionMessage =  m_native_exceptionMessage;
        // Keeps the wrapper alive through the validation call.
        GC.KeepAlive ( this );
        return ret_val;
      }
    }

    internal INavisworksExporter getManagedINavisworksExporter()
    {
            // Null when the held instance is not an INavisworksExporter.
            return m_managedInstance as INavisworksExporter;
    }
  } // class INavisworksExporterManagedWrapper
}
