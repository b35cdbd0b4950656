/*
 * Says whether a material is isotropic or orthotropic, otherwise Undefined.
 */
namespace Autodesk.Revit.DB
{
  public enum MaterialBehaviourType
  {
    Isotropic = 0,
    Orthotropic = 1,
    Undefined = 2
  }
}
