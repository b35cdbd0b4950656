#region Namespaces

using System.Collections.Generic;

#endregion

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Defines how Master and Members are managed
  /// in the class hierarchy that allow the creation of arrays where copies of a 'master element' 
  /// are duplicated over user defined spatial distribution
  /// </summary>
  public abstract class BaseArray : Element
  {
    #region Class Implementation

    /// <summary>
    /// Only subclasses can be built, and each one supplies the member count and the id lists.
    /// </summary>
    internal BaseArray(ACEComponents.BaseArray @object, bool owned)
      : base(@object, owned)
    {
    }

    internal BaseArray(ACEComponents.BaseArray @object)
      : base(@object)
    {
    }

    /// <summary>
    /// Binds by document and id, like the other element wrappers.
    /// </summary>
    internal BaseArray(ControlledDocAccess doc, ACEComponents.ElementId id)
      : base(doc, id)
    {
    }

    /// <summary>
    /// The number of members in the array
    /// </summary>
    public abstract int NumMembers { get; set; }

    /// <summary>
    /// The Ids of member items
    /// </summary>
    public abstract ICollection<ElementId> GetOriginalMemberIds();

    /// <summary>
    /// Ids of the copied items
    /// </summary>
    public abstract ICollection<ElementId> GetCopiedMemberIds();

    #endregion
  }
}
