namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A class representing a Text Note used in a Revit graphical view.
    /// </summary>
    public partial class TextNote : TextElement
    {
        /// <summary>
        /// Sets the text type of this text note.
        /// </summary>
        public TextNoteType TextNoteType
        {
            // This property is write-only. The change goes through setElementType with the text
            // for a text note type that is not valid.
            set { setElementType(value, "Text note type is not valid for this text note."); }
        }
    }
}
