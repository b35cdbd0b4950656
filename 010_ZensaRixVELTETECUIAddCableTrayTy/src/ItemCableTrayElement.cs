/*
 * Holds one row of the family list: the element's id and name, plus an icon and margin chosen by
 * element kind. Families get the family icon with 5 units of space above and below, and family
 * symbols get the type icon with a 20-unit left indent. Any other element kind keeps a null image
 * and zero margin.
 */
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Resources.Common;

namespace ZensaRix.VELTETEC.UI.AddCableTrayTypes
{
    public class ItemCableTrayElement
    {
        public ItemCableTrayElement(Element element)
        {
            Id = element.Id;
            Name = element.Name;
            SetParameters(element);
        }

        private void SetParameters(Element element)
        {
            try
            {
                // Icon conversion errors are logged, leaving the row with no image.
                switch (element)
                {
                    case Family _:
                        Image = BitmapConverter.Bitmap2BitmapImage(Images.Family_32x32);
                        Margin = new System.Windows.Thickness(0, 5, 0, 5);
                        break;
                    case FamilySymbol _:
                        Image = BitmapConverter.Bitmap2BitmapImage(Images.Type_32x32);
                        Margin = new System.Windows.Thickness(20, 0, 0, 0);
                        break;
                }
            }
            catch (System.Exception exc)
            {
                Logger.Error(exc);
            }
        }

        /// <summary>
        /// Set only in the constructor.
        /// </summary>
        public ElementId Id { get; }
        public string Name { get; set; }
        public System.Windows.Media.Imaging.BitmapSource Image { get; set; }
        public System.Windows.Thickness Margin { get; set; }
    }
}
