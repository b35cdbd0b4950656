/*
 * Shows three lists in a Revit user control: bundled family files, the matching families already
 * loaded in the document, and the cable tray types in the document. Each button hands the selected
 * or all rows of one list to a static action, then rebuilds the next list through
 * CableTrayTypeListBoxes so the new state shows. Importing files rebuilds the family list. Adding
 * types rebuilds the type list and then calls the refresh callback given by the host. Tooltips for
 * file rows are written into one shared "ToolTipContent" StackPanel resource, which is filled
 * again each time a tooltip opens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Resources.Common;
using ZensaRix.VELTETEC.UI.AddCableTrayTypes.Properties;
using System.Drawing;

// ReSharper disable once CheckNamespace
namespace ZensaRix.VELTETEC.UI.AddCableTrayTypes
{
    public partial class AddCableTrayTypesView : UserControl
    {
        /// <summary>
        /// The Revit document that every import, add and remove action works on.
        /// </summary>
        private readonly Document _doc;
        /// <summary>
        /// Callback from the host, invoked after each add-types click, whatever that click's
        /// result.
        /// </summary>
        private Action _refreshCableTrayTypes;
        public AddCableTrayTypesView(Document doc,ref Action refreshCableTrayTypes)
        {
            _doc = doc;
            _refreshCableTrayTypes = refreshCableTrayTypes;
            // Must run before the list boxes are filled, because it creates the named controls
            // used on the following lines.
            InitializeComponent();
            TextBoxFiles.Text = ListBoxHeaders.CableTrayFiles;
            TextBoxFamilies.Text = ListBoxHeaders.CableTrayFamilies;
            TextBoxTypes.Text = ListBoxHeaders.CableTrayTypes;
            CableTrayTypeListBoxes.SetCableTrayFiles(ListBoxCableTrayFiles);
            CableTrayTypeListBoxes.SetCableTrayFamilies(doc,ListBoxCalbeTrayFamilies);
            CableTrayTypeListBoxes.SetCableTrayTypes(doc,ListBoxCableTrayTypes);
        }

        #region Добавление семейств в список кабельных лотков

        private void ButtonImportToProject_OnClick(object sender, RoutedEventArgs e)
        {
            // OfType keeps only file rows, so an empty selection yields an empty list.
            var selectedCableTrayFiles = ListBoxCableTrayFiles.SelectedItems.OfType<ItemCableTrayFile>().ToList();
            ImportToProject.Execute(_doc, selectedCableTrayFiles);
            // Only the family list changes after an import; the type list is left as it was.
            CableTrayTypeListBoxes.SetCableTrayFamilies(_doc, ListBoxCalbeTrayFamilies);
        }
        private void ButtonImportToProjectAll_OnClick(object sender, RoutedEventArgs e)
        {
            // Takes every row in the list, whatever the selection.
            var selectedCableTrayFiles = ListBoxCableTrayFiles.Items.OfType<ItemCableTrayFile>().ToList();
            ImportToProject.Execute(_doc, selectedCableTrayFiles);
            CableTrayTypeListBoxes.SetCableTrayFamilies(_doc, ListBoxCalbeTrayFamilies);
        }
        #endregion
        
        #region Добавление типоразмеров кабельных лотков

        private void ButtonAddToCableTrayTypes_OnClick(object sender, RoutedEventArgs e)
        {
            var selectedCableTrayFamilies = ListBoxCalbeTrayFamilies.SelectedItems.OfType<ItemCableTrayElement>().ToList();
            // The view itself is passed as the third argument; the type list is rebuilt only when
            // the call returns true.
            if (AddToCableTrayTypes.Execute(_doc, selectedCableTrayFamilies,this))
                CableTrayTypeListBoxes.SetCableTrayTypes(_doc, ListBoxCableTrayTypes);
            // Runs even when no types were added.
            _refreshCableTrayTypes?.Invoke();
        }
        private void ButtonAddToCableTrayTypesAll_OnClick(object sender, RoutedEventArgs e)
        {
            // The family list mixes family rows and type rows, so "all" passes both kinds.
            var selectedCableTrayFamilies = ListBoxCalbeTrayFamilies.Items.OfType<ItemCableTrayElement>().ToList();
            if (AddToCableTrayTypes.Execute(_doc, selectedCableTrayFamilies,this))
                CableTrayTypeListBoxes.SetCableTrayTypes(_doc, ListBoxCableTrayTypes);
            _refreshCableTrayTypes?.Invoke();
        }
        #endregion

        #region Удаление типоразмеров кабельных лотков

        private void ButtonRemoveCableTrayTypes_OnClick(object sender, RoutedEventArgs e)
        {
            var selectedCableTrayTypes = ListBoxCableTrayTypes.SelectedItems.OfType<ItemCableTrayType>().ToList();
            // No host callback follows a removal, unlike the add handlers.
            if (RemoveCableTrayTypes.Execute(_doc, selectedCableTrayTypes))
                CableTrayTypeListBoxes.SetCableTrayTypes(_doc, ListBoxCableTrayTypes);
        }

        #endregion

        #region ToolTip


        /// <summary>
        /// The sender is taken to be a ListBoxItem; a failed cast is logged and the tooltip keeps
        /// its previous content.
        /// </summary>
        private void ToolTipOpening_OnHandler(object sender, ToolTipEventArgs e)
        {

            try
            {
                var listBoxItem = (ListBoxItem) sender;
                SetToolTip(listBoxItem);
            }
            catch (Exception exc)
            {
                Logger.Error(exc);
            }

        }
        private void SetToolTip(ListBoxItem listBoxItem)
        {
            try
            {
                // Only file rows get tooltip text and an image; every other row clears the shared
                // content.
                switch (listBoxItem.DataContext)
                {
                    case ItemCableTrayFile itemCableTrayFile:
                        SetToolTipContent(itemCableTrayFile);
                        break;
                    default:
                        SetToolTipEmpty();
                        break;
                }
            }
            catch (Exception exc)
            {
                Logger.Error(exc);
            }
        }
        private void SetToolTipContent(ItemCableTrayFile itemCableTrayFile)
        {
            try
            {
                // Expects the resource's children in the order TextBlock, TextBlock, Image; a
                // different order makes a cast throw, and the error is logged.
                var grid = (StackPanel) Resources["ToolTipContent"];
                var textBlockName = (TextBlock) grid.Children[0];
                var textBlockText = (TextBlock) grid.Children[1];
                var image = (System.Windows.Controls.Image) grid.Children[2];
                    
                var cableTrayFileName = itemCableTrayFile.Name;
                // Takes the first dictionary entry whose key occurs in the file name, compared
                // case-sensitively; with no match, Value is null and the text is set to empty.
                var toolTipContent = ToolTipCodeCableTray.Dictionary
                    .FirstOrDefault(n => cableTrayFileName.Contains(n.Key)).Value;

                if (textBlockName != null) textBlockName.Text = cableTrayFileName;
                if (textBlockText != null) textBlockText.Text = toolTipContent?.ToolTipText ?? string.Empty;
                if (image != null) image.Source = BitmapConverter.Bitmap2BitmapSource(toolTipContent?.ToolTipImage);
            }
            catch (Exception exc)
            {
                Logger.Error(exc);
            }
        }

        private void SetToolTipEmpty()
        {
            try
            {
                var grid = (StackPanel) Resources["ToolTipContent"];
                var textBlockName = (TextBlock) grid.Children[0];
                var textBlockText = (TextBlock) grid.Children[1];
                var image = (System.Windows.Controls.Image) grid.Children[2];

                // Clearing stops the text and image of the previous file row from showing on a row
                // that has no tooltip.
                if (textBlockName != null) textBlockName.Text = string.Empty;
                if (textBlockText != null) textBlockText.Text = string.Empty;
                if (image != null) image.Source = null;
            }
            catch (Exception exc)
            {
                Logger.Error(exc);
            }
        }
        /// <summary>
        /// Reads the type's model image parameter, fetches that ImageType element and converts its
        /// bitmap after making the default transparent colour transparent; returns null when the
        /// parameter is absent and an empty BitmapImage on error.
        /// </summary>
        private static System.Windows.Media.Imaging.BitmapSource GetFamilyImage(FamilySymbol familySymbol)
        {
            try
            {
                var elementId = familySymbol.get_Parameter(BuiltInParameter.ALL_MODEL_IMAGE)?.AsElementId();
                if (elementId == null) return null;
                var image = ((ImageType)familySymbol.Document.GetElement(elementId))?.GetImage();
                image?.MakeTransparent();
                return image.Bitmap2BitmapSource();
            }
            catch (Exception exc)
            {
                Logger.Error(exc);
                return new System.Windows.Media.Imaging.BitmapImage();
            }
        }

        #endregion

    }
}
