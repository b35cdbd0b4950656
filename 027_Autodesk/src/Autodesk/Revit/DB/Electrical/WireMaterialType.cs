namespace Autodesk.Revit.DB.Electrical
{
  using Autodesk.Revit.Exceptions;

  /// <summary>
  /// Encapsulates Revit's wire material type.
  /// </summary>
  ///
  ///
  /// <remarks>Each WireMaterialType object stores an enum specifying the wire material as well as the size list associated with this material.
  /// </remarks>
  public class WireMaterialType : ElementType
  {
    unsafe internal RbsWireMaterialInfo* m_pWireMaterialInfo;

    /// <summary>
    /// Wraps a native material type, passing the owned flag to the base.
    /// </summary>
    internal unsafe WireMaterialType(RbsWireMaterialType* @object, bool owned) : base((global::ElementType*)@object, owned)
    {
    }

    internal unsafe WireMaterialType(RbsWireMaterialType* @object) : base((global::ElementType*)@object)
    {
    }

    /// <summary>
    /// Builds the wrapper from a document access and an element id instead of a native pointer.
    /// </summary>
    internal unsafe WireMaterialType(global::ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
    {
    }
  }
}
