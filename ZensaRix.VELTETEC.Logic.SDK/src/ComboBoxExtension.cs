using System.Collections.Generic;
using Autodesk.Revit.UI;

namespace ZensaRix.VELTETEC.Logic.SDK
{
    /// <summary>
    /// Fills a ribbon combo box's fixed items from texts with their tooltips.
    /// </summary>
    public static class ComboBoxExtension
    {
        /// <summary>
        /// The i-th item takes the i-th key as text and its value as tooltip and shows; items
        /// beyond the texts read "---" and hide.
        /// </summary>
        public static void SetComboBoxItemTexts(this ComboBox comboBox, Dictionary<string, ToolTipContent> texts)
        {
            using (var text = texts.GetEnumerator())
            {
                foreach (var comboBoxMember in comboBox.GetItems())
                {
                    if (text.MoveNext())
                    {
                        comboBoxMember.ItemText = text.Current.Key;
                        comboBoxMember.ToolTip = text.Current.Value?.ToolTipText;
                        comboBoxMember.ToolTipImage = text.Current.Value?.ToolTipImage.Bitmap2BitmapImage();
                        comboBoxMember.Visible = true;
                    }
                    else
                    {
                        comboBoxMember.ItemText = "---";
                        comboBoxMember.Visible = false;
                    }
                }
            }
        }
    }
}
