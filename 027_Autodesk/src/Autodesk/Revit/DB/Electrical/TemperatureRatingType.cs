/*
 * Exposes a native wire temperature rating type as an element type. The constructors pass either
 * the native pointer or a document and id to the base, and the typed getter recovers the native
 * pointer by checking its runtime class.
 */
namespace Autodesk.Revit.DB.Electrical
{
  using Autodesk.Revit.Exceptions;

  public class TemperatureRatingType : ElementType
  {
    internal WireMaterialType m_pMaterialBelongTo;

    unsafe internal RbsWireTemperatureRatingInfo* m_pTemperatureRatingMap;

    internal unsafe TemperatureRatingType(RbsWireTemperatureRatingType* @object, bool owned) : base((global::ElementType*)@object, owned)
    {
    }

    internal unsafe TemperatureRatingType(RbsWireTemperatureRatingType* @object) : base((global::ElementType*)@object)
    {
    }

    internal unsafe TemperatureRatingType(global::ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
    {
    }

    unsafe new internal RbsWireTemperatureRatingType* getNativeObjectAsRbsWireTemperatureRatingType()
    {
      AObject* pAObject = (AObject*)this.getNativeObjectAsElement();
      RbsWireTemperatureRatingType* result;
      // The element pointer is cast only after the runtime-class check confirms it is a
      // temperature rating type. A null element or any other kind yields null.
      if (pAObject != null && Common.IsKindOf(pAObject, Common.TemperatureRatingTypeRuntimeClass()))
      {
        result = (RbsWireTemperatureRatingType*)pAObject;
      }
      else
      {
        result = null;
      }
      return result;
    }
  }
}
