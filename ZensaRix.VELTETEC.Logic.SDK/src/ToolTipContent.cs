using System.Drawing;

namespace ZensaRix.VELTETEC.Logic.SDK
{
    /// <summary>
    /// The tooltip of a ribbon combo-box item or a list entry: a text and an image.
    /// </summary>
    public class ToolTipContent
    {
        public ToolTipContent(string toolTipText, Bitmap toolTipImage = null)
        {
            ToolTipText = toolTipText;
            ToolTipImage = toolTipImage;
        }

        public string ToolTipText { get; }

        public Bitmap ToolTipImage { get; }
    }
}
