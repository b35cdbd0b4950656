#region Namespaces

#region Autodesk Namespaces

using Autodesk.Revit.Exceptions;

#endregion

#endregion

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents a Group Element Object.
  /// </summary>
  public partial class Group : Element
  {
    /// <summary>
    /// The owned flag passes to the base so disposal knows whether this wrapper frees the native
    /// group.
    /// </summary>
    internal Group(ACEComponents.ElementGroup @object, bool owned)
      : base(@object, owned)
    {
    }

    internal Group(ACEComponents.ElementGroup @object)
      : base(@object)
    {
    }

    /// <summary>
    /// Resolves the group by id within the document.
    /// </summary>
    internal Group(ControlledDocAccess doc, ACEComponents.ElementId id)
      : base(doc, id)

    {
    }


    #region AssignToGroup type

    /// <summary>
    /// Sets the group type.
    /// </summary>
    /// <value>The GroupType of the Group to be Set</value>
    public virtual GroupType GroupType
    {
      // Write-only; there is no getter for reading the group type back.
      set
      {
        // Defers validation to the base; the message is reported when the type does not fit this
        // group.
        setElementType(value, "Group type is not valid for this group.");
      }
    }

    #endregion
  }
}
