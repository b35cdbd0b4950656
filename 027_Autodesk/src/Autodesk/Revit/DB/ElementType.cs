/*
 * Builds ElementType wrappers from a native ElementType object or from document access plus an id;
 * the handwritten partial disposes them, releasing unmanaged resources before base disposal.
 */
#region Namespaces

#endregion

namespace Autodesk.Revit.DB
{ 
  /// <summary>
  /// Represents an ElementType element object.
  /// </summary>
  public partial class ElementType : Element
  { 
    internal ElementType(ControlledDocAccess doc, ACEComponents.ElementId id)
      : base(doc, id)
    { 
    }

    internal ElementType(ACEComponents.ElementType @object, bool owned)
      : base(@object, owned)
    { 
    } 

    internal ElementType(ACEComponents.ElementType @object)
      : base(@object)
    { 
    }
  } 
}
