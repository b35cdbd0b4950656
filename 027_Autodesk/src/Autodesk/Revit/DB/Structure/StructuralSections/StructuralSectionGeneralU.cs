/*
 * Gives typed access to the inherited proxy as a StructuralSectionGeneralUProxy, returning null
 * when the held proxy has another type.
 */
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
  public partial class StructuralSectionGeneralU : StructuralSectionHotRolled
  {
      internal Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralUProxy getProxyAsStructuralSectionGeneralUProxy()
      {
          return (this.m_proxy as Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralUProxy);
      }
  }
  
}
