#region Namespaces

#region Autodesk Namespaces

using Autodesk.Revit.DB;

#endregion

#endregion

namespace Autodesk.Revit.Creation
{  
  /// <summary>
  /// Allows to create family items (e.g. FamilyInstance).
  /// </summary>
  public partial class FamilyItemFactory : ItemFactoryBase
  {
    /// <summary>
    /// The factory is tied to one document and creates items through the base against that
    /// document.
    /// </summary>
    internal FamilyItemFactory(Document pDocument)
      : base(pDocument)
    {
    }
  }
}
