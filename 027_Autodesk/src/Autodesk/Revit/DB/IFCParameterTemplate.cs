/*
 * Element subclass whose proxy is either passed in by internal code or created for a Document by
 * InteropHelpers. Either way the proxy is handed to the Element base constructor.
 */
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
/// Stores the mapping between a Revit shared parameter and an IFC parameter.
/// </summary>
public partial class IFCParameterTemplate: Element
{
    internal IFCParameterTemplate(Object proxy): base(proxy as global::Autodesk.Revit.Proxy.DB.IFCParameterTemplateProxy)
    {
    }
    
    public IFCParameterTemplate(Document document): base(InteropHelpers.CreateIFCParameterTemplateProxy(document))
    {
    }
    


    /// <summary>
    /// Returns the base proxy as an IFCParameterTemplateProxy through an as-cast, or null when its
    /// type differs.
    /// </summary>
    internal global::Autodesk.Revit.Proxy.DB.IFCParameterTemplateProxy getProxyAsIFCParameterTemplateProxy() { return this.getProxy() as global::Autodesk.Revit.Proxy.DB.IFCParameterTemplateProxy; }
}
}
