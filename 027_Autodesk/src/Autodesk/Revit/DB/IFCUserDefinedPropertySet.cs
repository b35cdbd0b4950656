namespace Autodesk.Revit.DB
{
  using System;

  using System.Runtime.CompilerServices;

  using Autodesk.Revit;
  using Autodesk.Revit.Attributes;
  using Autodesk.Revit.DB.Events;
  using Autodesk.Revit.DB.ExtensibleStorage;
  using Autodesk.Revit.DB.ExternalService;
  using Autodesk.Revit.UI;
  using Autodesk.Revit.UI.Events;
  using Autodesk.Revit.UI.Selection;

  /// <summary>
/// Represents a New IFC Property Set object to generate IFC Property Set per Revit Element.
/// </summary>
public partial class IFCUserDefinedPropertySet: Element
{
    /// <summary>
    /// Can be built only from an existing proxy; there is no public constructor taking a document.
    /// </summary>
    internal IFCUserDefinedPropertySet(Object proxy): base(proxy as global::Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertySetProxy)
    {
    }
    


    /// <summary>
    /// Returns null if the base proxy is not an IFCUserDefinedPropertySetProxy.
    /// </summary>
    internal global::Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertySetProxy getProxyAsIFCUserDefinedPropertySetProxy() { return this.getProxy() as global::Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertySetProxy; }
}
}
