using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represents a spot dimension in a project. The element returned may represent one of the derived types: Spot Elevation, Spot Slope and Spot Coordinate.
    /// </summary>
    public class SpotDimension : Dimension
    {
        unsafe internal SpotDimension(SpotElevation* @object, bool owned)
            : base((global::Dimension*)@object, owned)
        {
        }

        unsafe internal SpotDimension(SpotElevation* @object)
            : base((global::Dimension*)@object)
        {
        }

        unsafe internal SpotDimension(global::ControlledDocAccess* doc, global::ElementId* id)
            : base(doc, id)
        {
        }

        unsafe internal SpotElevation* getSpotDimension()
        {
            global::Element* pElem = this.getNativeObjectAsElement();
            if (pElem != null)
            {
              ARuntimeClass* klass = Module1.evzg();
              // The native element is returned only when Module1.evhv accepts it against the class
              // from Module1.evzg.
              if (Module1.evhv((AObject*)pElem, klass))
              {
                return (SpotElevation*)pElem;
              }
            }
            // This is null both when no native element is attached and when the class check fails.
            return null;
        }
        internal unsafe SpotElevation* getNativeObjectAsSpotElevation()
        {
            return getSpotDimension();
        }
    }
}
