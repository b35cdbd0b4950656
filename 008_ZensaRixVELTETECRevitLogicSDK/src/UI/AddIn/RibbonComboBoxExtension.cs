/*
 * Treats a Revit ribbon ComboBox as a fixed pool of items. AddEmptyComboBoxItems creates hidden
 * placeholder members, and the SetComboBoxItemTexts overloads and ClearComboBoxItems rewrite those
 * members in place, showing or hiding each. No members are added or removed there.
 * SetCurrentItemByText then selects a member by its displayed text.
 */
using Autodesk.Revit.UI;
using System.Collections.Generic;
using System.Linq;

namespace ZensaRix.VELTETEC.Logic.SDK
{
    public static class RibbonComboBoxExtension
    {
        /// <summary>
        /// Add the number of specified items
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="countItems"></param>
        public static void AddEmptyComboBoxItems(this ComboBox comboBox, int countItems)
        {
            // Placeholders are named and labelled "0", "1" and so on, start hidden and have no
            // group; the count caps how many texts can be shown later.
            for (int i = 0; i < countItems; i++)
            {
                AddComboBoxMember(comboBox, $"{i}", $"{i}", null, false);
            }
        }

        public static ComboBoxMember AddComboBoxMember(ComboBox comboBox, string name, string text, string groupName = null, bool visible = true)
        {
            var itemData = new ComboBoxMemberData(name, text);

            // A blank group name is left unset, so the item stays ungrouped.
            if (!string.IsNullOrWhiteSpace(groupName))
            {
                itemData.GroupName = groupName;
            }

            var comboBoxMember = comboBox.AddItem(itemData);
            comboBoxMember.Visible = visible;

            return comboBoxMember;
        }

        /// <summary>
        /// Set text in all items
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="texts"></param>
        public static void SetComboBoxItemTexts(this ComboBox comboBox, IReadOnlyList<string> texts)
        {
            var i = 0;
            // Members take texts by position, and texts beyond the member count are ignored.
            // Example: with 5 members and texts [A, B], members 0 and 1 show A and B, and members
            // 2 to 4 read "---" and hide.
            foreach (var comboBoxMember in comboBox.GetItems())
            {
                if (i < texts.Count)
                {
                    comboBoxMember.ItemText = texts[i++];
                    comboBoxMember.Visible = true;
                }
                else
                {
                    comboBoxMember.ItemText = "---";
                    comboBoxMember.Visible = false;
                }
            }
        }

        /// <summary>
        /// The i-th item takes the i-th key as text and its value as tooltip and shows; items
        /// beyond the texts read "---" and hide.
        /// </summary>
        public static void SetComboBoxItemTexts(this ComboBox comboBox, Dictionary<string, ToolTipContent> texts)
        {
            // One enumerator walks the dictionary alongside the members, pairing them in the
            // dictionary's enumeration order; the using block disposes it.
            using (var text = texts.GetEnumerator())
            {
                foreach (var comboBoxMember in comboBox.GetItems())
                {
                    if (text.MoveNext())
                    {
                        comboBoxMember.ItemText = text.Current.Key;
                        // A null ToolTipContent value leaves the member without a tooltip text or
                        // image.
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

        public static void ClearComboBoxItems(this ComboBox comboBox)
        {
            // Every member is reset to "---" and hidden, which leaves the whole pool free for the
            // next SetComboBoxItemTexts.
            foreach (var comboBoxMember in comboBox.GetItems())
            {
                comboBoxMember.ItemText = "---";
                comboBoxMember.Visible = false;
            }
        }

        public static void SetCurrentItemByText(this ComboBox comboBox, string itemText)
        {
            var comboBoxMembers = comboBox.GetItems();
            var setItemText = false;
            foreach (var comboBoxMember in comboBoxMembers)
            {
                // The comparison is exact and case-sensitive, and the first matching member wins.
                if (comboBoxMember.ItemText == itemText)
                {
                    comboBox.Current = comboBoxMember;
                    setItemText = true;
                    break;
                }
            }

            // When nothing matches, the first member becomes current even if it is hidden; an
            // empty combo box is left unchanged.
            if (!setItemText && comboBoxMembers.Count > 0)
            {
                comboBox.Current = comboBoxMembers[0];
            }
        }
    }
}
