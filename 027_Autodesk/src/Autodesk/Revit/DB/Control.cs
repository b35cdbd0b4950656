#region Namespaces

#region Autodesk Namespaces

#endregion

#endregion

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents a Control element which holds 
  /// the information for control instances.
  /// </summary>
  public partial class Control : Element
  {
    /// <summary>
    /// Member variable storing control shape.
    /// </summary>
    private ControlShape m_ControlShape;

    /// <summary>
    /// Member variable to keep track if initialization
    /// of control's shape status has been initialized
    /// </summary>
    private bool m_ShapeStatusInitialized;

    /// <summary>
    /// Accepts only the native control icon element; owned is passed to the base unchanged.
    /// </summary>
    internal Control(ACEComponents.ControlIconElem @object, bool owned)
      : base(@object, owned)
    {
    }

    internal Control(ACEComponents.ControlIconElem @object)
      : base(@object)
    {
    }

    /// <summary>
    /// Returns null instead of throwing when there is no native element or it is not a control icon
    /// element.
    /// </summary>
    internal unsafe ACEComponents.ControlIconElem* getNativeObjectAsControlIconElem()
    {
      // The native element is a control icon only when its runtime class says so, as in the
      // older Autodesk.Revit.Elements.Control.getControlElem.
      AObject* elem = (AObject*)getNativeObjectAsElement();
      return elem != null && elem->isKindOf(ControlIconElem.GetClassRTTI()) != 0
        ? (ACEComponents.ControlIconElem*)elem
        : null;
    }

    /// <summary>
    /// Same result as the cast helper, so callers must handle null.
    /// </summary>
    internal unsafe ACEComponents.ControlIconElem* getControlElem()
    {
      return getNativeObjectAsControlIconElem();
    }
  }
}
