/*
 * Wraps a native Element as a CombinableElement, adding no state: each of its three constructors
 * forwards its arguments unchanged to the Element base.
 */
namespace Autodesk.Revit.DB
{
  /// <summary>
  /// A combinable element.
  /// </summary>
  public partial class CombinableElement : Element
  {
    internal CombinableElement(ACEComponents.Element @object, bool owned)
      : base(@object, owned)
    {
    }

    internal CombinableElement(ACEComponents.Element @object)
      : base(@object)
    {
    }

    internal CombinableElement(ControlledDocAccess doc, ACEComponents.ElementId id)
      : base(doc, id)
    {
    }
  }
}
