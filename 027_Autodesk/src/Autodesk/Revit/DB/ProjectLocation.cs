/*
 * Wraps a native geo location as a project location instance. The typed getter casts the base
 * element only when its runtime class matches and returns null otherwise.
 */
namespace Autodesk.Revit.DB
{
  using Autodesk.Revit.Exceptions;

  public partial class ProjectLocation : Instance
  {
    unsafe private GeoLocation* getGeoLocation()
    {
      AObject* pAObject = (AObject*)this.getElement();
      GeoLocation* result;
      if (pAObject != null && Common.IsKindOf(pAObject, Common.GeoLocationRuntimeClass()))
      {
        result = (GeoLocation*)pAObject;
      }
      else
      {
        result = null;
      }
      return result;
    }

    unsafe internal ProjectLocation(GeoLocation* @object, bool owned) : base((global::Instance*)@object, owned)
    {
    }

    unsafe internal ProjectLocation(GeoLocation* @object) : base((global::Instance*)@object)
    {
    }

    /// <summary>
    /// Delegates to getGeoLocation, so callers must handle a null result.
    /// </summary>
    unsafe internal GeoLocation* getNativeObjectAsGeoLocation()
    {
      return this.getGeoLocation();
    }
  }
}
