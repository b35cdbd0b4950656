/*
 * Extends the partial ISingleServerServiceManagedWrapper with access to its wrapped managed object
 * as ISingleServerService.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.Proxy.DB.ExternalService;

namespace Autodesk.Revit.DB.ExternalService
{
  /// <summary>
  /// Managed wrapper for Autodesk.Revit.Proxy.DB.ExternalService.ISingleServerService.
  /// </summary>
  internal partial class ISingleServerServiceManagedWrapper : IExternalServiceManagedWrapper, ISingleServerServiceBase
  {
    internal ISingleServerService getManagedISingleServerService() 
    { 
        // The as cast yields null when m_managedInstance is null or does not implement
        // ISingleServerService.
        return m_managedInstance as ISingleServerService;
    }
  }
}
