/*
 * Holds a ribbon tooltip's Content text plus the ExpendedContent text and ExpendedImage, set in
 * the constructor and replaceable later through the properties.
 */
using System.Windows.Media;

namespace Autodesk.Revit.UI
{
    class RibbonTooltipData
    {
        /// <summary>
        /// Arguments are stored as given with no null check, so a null passes straight to the
        /// getters.
        /// </summary>
        public RibbonTooltipData(string content, string expendedConent, ImageSource image)
        {
            m_content = content;
            m_ExpendedContent = expendedConent;
            m_expendedImage = image;
        }

        public string Content
        {
            get{return m_content;}
            set{m_content = value;}
        }

        public string ExpendedContent
        {
            get{return m_ExpendedContent;}
            set { m_ExpendedContent = value; }
        }

        public ImageSource ExpendedImage
        {
            get { return m_expendedImage; }
            set { m_expendedImage = value; }
        }

        private string m_content;
        private string m_ExpendedContent;
        private ImageSource m_expendedImage;
    }
}
