/*
 * Element subclass whose proxy is either handed in by internal code or created for a Document by
 * InteropHelpers. In both cases the proxy goes to the Element base constructor.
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
/// Stores the project IFC Categories Template.
/// </summary>
public partial class IFCCategoryTemplate: Element
{
    internal IFCCategoryTemplate(Object proxy): base(proxy as global::Autodesk.Revit.Proxy.DB.IFCCategoryTemplateProxy)
    {
    }
    
    public IFCCategoryTemplate(Document document): base(InteropHelpers.CreateIFCCategoryTemplateProxy(document))
    {
    }
    


    /// <summary>
    /// Returns the base proxy as an IFCCategoryTemplateProxy, or null if it is of another type.
    /// </summary>
    internal global::Autodesk.Revit.Proxy.DB.IFCCategoryTemplateProxy getProxyAsIFCCategoryTemplateProxy() { return this.getProxy() as global::Autodesk.Revit.Proxy.DB.IFCCategoryTemplateProxy; }
}
}
