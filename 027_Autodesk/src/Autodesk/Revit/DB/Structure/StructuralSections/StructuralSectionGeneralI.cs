/*
 * Gives typed access to the inherited proxy as a StructuralSectionGeneralIProxy, returning null
 * when the held proxy has another type.
 */
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
  public partial class StructuralSectionGeneralI : StructuralSectionHotRolled
  {
      internal Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralIProxy getProxyAsStructuralSectionGeneralIProxy()
      {
          return (this.m_proxy as Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralIProxy);
      }
  }
  
}
