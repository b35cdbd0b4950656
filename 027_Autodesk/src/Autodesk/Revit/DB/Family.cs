/*
 * Builds Family wrappers from a native Family or from document access plus an id; these
 * constructors leave the cached category field null, and FamilyCategory's setter fills it.
 */
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{ 
  /// <summary>
  /// Represents a Family element object.
  /// </summary>
  public partial class Family : Element
  {
    #region Constructors and Public Functions
    internal Family(ControlledDocAccess doc, ACEComponents.ElementId id)
      : base(doc, id)
    {
    }

    internal Family(ACEComponents.Family @object, bool owned)
      : base(@object, owned)
    {
    }

    internal Family(ACEComponents.Family @object)
      : base(@object)
    {
    }

    #endregion
  }
}
