/*
 * Presents a native internal resource server to managed code. IExternalResourceServerProxy
 * supplies the wrapper, and the class also declares IExternalResourceServerInternal.
 */
namespace Autodesk.Revit.DB
{
  using System.Runtime.CompilerServices;

  using Autodesk.Revit;
  using Autodesk.Revit.Attributes;
  using Autodesk.Revit.DB;
  using Autodesk.Revit.DB.Events;
  using Autodesk.Revit.DB.ExtensibleStorage;
  using Autodesk.Revit.DB.ExternalService;
  using Autodesk.Revit.UI;
  using Autodesk.Revit.UI.Events;
  using Autodesk.Revit.UI.Selection;

  
    /// <summary>
    /// Provides a wrapper for the external resource server facility implementation.
    /// </summary>
    internal partial class IExternalResourceServerInternalProxy : IExternalResourceServerProxy, IExternalResourceServerInternal
    {
      /// <summary>
      /// An as-cast of the base proxy, so the result is null when that proxy is not an
      /// IExternalResourceServerInternalNativeWrapper.
      /// </summary>
      internal global::Autodesk.Revit.Proxy.DB.IExternalResourceServerInternalNativeWrapper getProxyAsIExternalResourceServerInternalBase() { return this.getProxy() as global::Autodesk.Revit.Proxy.DB.IExternalResourceServerInternalNativeWrapper; }
    }
}
