/*
 * Presents a native parameter server to managed code as an IExternalParameterServer, with the
 * native wrapper held by the IExternalServerProxy base. The constructor as-casts its argument, so
 * anything that is not an IExternalParameterServerNativeWrapper reaches the base as null.
 */
namespace Autodesk.Revit.DB
{
  using System;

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
    using IExternalServerProxy = global::Autodesk.Revit.DB.ExternalService.IExternalServerProxy;

  
    /// <summary>
    /// Provides a wrapper for the external parameter server facility implementation.
    /// </summary>
    internal partial class IExternalParameterServerProxy : IExternalServerProxy, IExternalParameterServer
  {
    internal IExternalParameterServerProxy(Object pNativeWrapper) : base(pNativeWrapper as global::Autodesk.Revit.Proxy.DB.IExternalParameterServerNativeWrapper) { }

    /// <summary>
    /// Casts the base proxy back with as, and gives null when that proxy is of another type.
    /// </summary>
    internal global::Autodesk.Revit.Proxy.DB.IExternalParameterServerNativeWrapper getProxyAsIExternalParameterServerBase() { return this.getProxy() as global::Autodesk.Revit.Proxy.DB.IExternalParameterServerNativeWrapper; }
    }
}
