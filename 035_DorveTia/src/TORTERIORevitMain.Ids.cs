using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;

namespace DorveTia
{
  public partial class TORTERIORevitMain
  {
    #region ISHID
    /// <summary>
    /// Gives the text information placed on the layouts (text notes and room tags) new GUIDs in
    /// their TORTERIO_ID parameters; runs inside the open transaction.
    /// </summary>
    void GenTORTERIO_IDS(Application app, Document doc, Transaction ta)
    {
      SetElementID(doc, BuiltInCategory.OST_TextNotes);
      SetElementID(doc, BuiltInCategory.OST_RoomTags);
    }
    #endregion
  }
}
