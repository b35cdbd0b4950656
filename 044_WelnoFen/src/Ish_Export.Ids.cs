using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;

namespace WelnoFen
{
    public partial class Ish_Export
    {
        /// <summary>
        /// Gives the text information placed on the layouts (text notes and room tags) new IDs.
        /// </summary>
        private void GenISH_IDS(Application app, Document doc)
        {
            SetElementID(doc, BuiltInCategory.OST_TextNotes);
            SetElementID(doc, BuiltInCategory.OST_RoomTags);
        }
    }
}
