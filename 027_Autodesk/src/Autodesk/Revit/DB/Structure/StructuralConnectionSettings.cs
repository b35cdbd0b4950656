/*
 * Element subclass built from an existing proxy object; the typed accessor returns null when the
 * held proxy is not a StructuralConnectionSettingsProxy.
 */
namespace Autodesk.Revit.DB.Structure
{
  public partial class StructuralConnectionSettings : Element
  {
      internal StructuralConnectionSettings(object proxy)
          : 
              base(proxy as Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionSettingsProxy)
      {
      }
      
      internal Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionSettingsProxy getProxyAsStructuralConnectionSettingsProxy()
      {
          return (this.getProxy() as Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionSettingsProxy);
      }
  }
  
}
