/*
 * Gives typed access to the inherited proxy as a StructuralSectionGeneralLZProxy, returning null
 * when the held proxy has another type.
 */
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
  public partial class StructuralSectionGeneralLZ : StructuralSectionColdFormed
  {
      internal Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralLZProxy getProxyAsStructuralSectionGeneralLZProxy()
      {
          return (this.m_proxy as Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralLZProxy);
      }
  }
  
}
