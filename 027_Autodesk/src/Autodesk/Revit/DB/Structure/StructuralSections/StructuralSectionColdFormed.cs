/*
 * StructuralSectionRectangular subclass that passes an existing proxy to its base and reads it
 * back as a StructuralSectionColdFormedProxy.
 */
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
  public partial class StructuralSectionColdFormed : StructuralSectionRectangular
  {
      internal StructuralSectionColdFormed(object proxy)
          : 
              base(proxy as Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionColdFormedProxy)
      {
      }
      
      internal Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionColdFormedProxy getProxyAsStructuralSectionColdFormedProxy()
      {
          // Casts the inherited m_proxy field directly; yields null if the held proxy has another
          // type.
          return (this.m_proxy as Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionColdFormedProxy);
      }
  }
  
}
