using System.Windows.Media;

namespace Autodesk.Revit.UI
{
    /// <summary> 
    ///   <para>This class holds the data shared by the buttons that can be added to the ribbon.</para> 
    /// </summary> 
    public partial class ButtonData : RibbonItemData
    {
        /// <summary>
        /// Text goes through its property setter rather than m_text, so any logic in that setter
        /// runs during construction.
        /// </summary>
        protected ButtonData(string name, string text)
            : base(name)
        {
            Text = text;
        }

        private string m_text;
        private ImageSource m_image;
        private ImageSource m_largeImage;
    }
}
