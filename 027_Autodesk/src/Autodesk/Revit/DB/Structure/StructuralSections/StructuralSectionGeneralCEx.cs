/*
 * Gives typed access to the inherited proxy as a StructuralSectionGeneralCExProxy, returning null
 * when the held proxy has another type.
 */
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
  public partial class StructuralSectionGeneralCEx : StructuralSectionColdFormed
  {
      internal Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralCExProxy getProxyAsStructuralSectionGeneralCExProxy()
      {
          return (this.m_proxy as Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralCExProxy);
      }
  }
  
}
