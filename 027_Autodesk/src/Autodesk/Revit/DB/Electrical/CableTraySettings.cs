/*
 * Wraps a cable tray settings proxy as an Element, letting the base hold it and reading it back
 * under the cable tray proxy type.
 */
using System;

using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB.Electrical;

namespace Autodesk.Revit.DB.Electrical
{
    using CableTraySettingsProxy = global::Autodesk.Revit.Proxy.DB.Electrical.CableTraySettingsProxy;
  /// <summary>
  /// A set of cable tray settings.
  /// </summary>
  public partial class CableTraySettings : Element
  {
    internal CableTraySettings(Object proxy) : base(proxy as CableTraySettingsProxy)
    {
    }


    internal CableTraySettingsProxy getProxyAsCableTraySettingsProxy()
    {
      // Returns null whenever the base holds a proxy of another type.
      return getProxy() as CableTraySettingsProxy;
    }

 
  }
}
