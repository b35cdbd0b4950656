/*
 * Builds the cable tray selection section of the ribbon panel and keeps its wrappers in static
 * fields. One stacked row holds tray type, size and offset; a second holds fitting, fitting family
 * and fitting symbol. The wrappers are then linked so that a change of type or fitting reaches the
 * boxes that depend on it. Helpers fill a combo box with family or symbol entries, and a filter
 * narrows a family's symbols to names that carry a material code of the selected tray type.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Resources.Common;
using ZensaRix.VELTETEC.Revit.AddIn.ExternalCommands.Tools;
using ZensaRix.VELTETEC.Revit.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Families;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;
using ZensaRix.VELTETEC.Revit.Properties;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels.Items
{
    /// <summary>
    /// Выбор кабельного лотка
    /// </summary>
    [SuppressMessage("ReSharper", "ClassNeverInstantiated.Local")]
    internal static class CableTraySelect
    {
        #region Свойства
        /// <summary>
        /// Serves as both the offset box's prompt text and the first line of its tooltip.
        /// </summary>
        private const string Offset = "Смещение";

        /// <summary>
        /// Assigned only here; CableTrayMountingSetting passes it to its own wrappers, so it is
        /// null until CreateStackedItemsCableTray has run.
        /// </summary>
        internal static ComboBoxType            ComboBoxType { get; private set; }
        internal static ComboBoxSize            ComboBoxSize;
        internal static ComboBoxFitting         ComboBoxFitting;
        internal static ComboBoxFittingFamily   ComboBoxFittingFamily;
        internal static ComboBoxFittingSymbol   ComboBoxFittingSymbol;
        internal static TextBoxOffset           TextBoxOffset;
        #endregion

        #region Методы
        internal static void AddItems(RibbonParameters ribbonParameters, RibbonPanel ribbonPanel)
        {
            CreateStackedItemsCableTray(ribbonPanel);
        }

        private static void AddPushButtonCreateCableTray(RibbonParameters ribbonParameters, RibbonPanel ribbonPanel)
        {
            CreateCableTray createCableTray = new CreateCableTray();

            RibbonItemParameters ribbonItemParameters = new RibbonItemParameters(ribbonParameters, ribbonPanel, createCableTray, createCableTray.Definition);
            RibbonExtension.AddPushButton(ribbonItemParameters, RibbonVisible.Project);
        }

        private static void CreateStackedItemsCableTray(RibbonPanel ribbonPanel)
        {
            try
            {
                IList<RibbonItem> ribbonItemsAll = ribbonPanel.AddStackedItems(
                    new ComboBoxData("ComboBoxType"),
                    new ComboBoxData("ComboBoxSize"),
                    new TextBoxData(Properties.Resources.TextBoxOffset)
                    );

                // The offset box is configured on the raw ribbon item before it is wrapped in
                // TextBoxOffset.
                TextBox textBoxOffset = (TextBox)ribbonItemsAll[2];
                textBoxOffset.PromptText = Offset;
                textBoxOffset.ToolTip = $"{Offset}" +
                                        $"\n\nВысотная отметка для создаваемого кабельного лотка относительно текущего уровня.";
                textBoxOffset.ToolTipImage = ToolTipImages.Offset.Bitmap2BitmapImage();

                ComboBoxType = new ComboBoxType((ComboBox)ribbonItemsAll[0]);
                // The size box takes the type box in its constructor, so the type wrapper must be
                // created first.
                ComboBoxSize = new ComboBoxSize((ComboBox)ribbonItemsAll[1], ComboBoxType);
                TextBoxOffset = new TextBoxOffset(textBoxOffset);

                IList<RibbonItem> ribbonItemsFitting = ribbonPanel.AddStackedItems(
                    new ComboBoxData("ComboBoxFitting"),
                    new ComboBoxData("ComboBoxFittingFamily"),
                    new ComboBoxData("ComboBoxFittingType"));

                ComboBoxFitting = new ComboBoxFitting((ComboBox)ribbonItemsFitting[0]);
                ComboBoxFittingFamily = new ComboBoxFittingFamily((ComboBox)ribbonItemsFitting[1], ComboBoxType, ComboBoxFitting);
                ComboBoxFittingSymbol = new ComboBoxFittingSymbol((ComboBox)ribbonItemsFitting[2], ComboBoxType, ComboBoxFitting, ComboBoxFittingFamily);
                // The symbol box needs the family box in its constructor, so the family box can be
                // given its symbol box only afterwards, through this property.
                ComboBoxFittingFamily.ComboBoxFittingSymbol = ComboBoxFittingSymbol;

                AttachRibbonItems();
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        private static void AttachRibbonItems()
        {
            try
            {
                ComboBoxType.Attach(ComboBoxSize);
                ComboBoxType.Attach(ComboBoxFittingFamily);
                // This field belongs to CableTrayMountingSetting and is set only when that class
                // builds its items.
                ComboBoxType.Attach(CableTrayMountingSetting.ComboBoxMountingFamily);

                ComboBoxFitting.Attach(ComboBoxFittingFamily);
                ComboBoxFittingFamily.Attach(ComboBoxFittingSymbol);
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        /// <summary>
        /// Fills the box from the tooltip dictionary built from the symbols, or clears it when the
        /// list is empty. A null list makes Any throw ArgumentNullException, which is logged and
        /// leaves the box unchanged.
        /// </summary>
        internal static void SetItemsFamily(ComboBox comboBox, IList<FamilySymbol> familySymbols)
        {
            try
            {
                if (familySymbols.Any())
                {
                    Dictionary<string, ToolTipContent> toolTipFamilies = familySymbols.GetToolTipFamilies();
                    comboBox.SetComboBoxItemTexts(toolTipFamilies);
                }
                else
                {
                    comboBox.ClearComboBoxItems();
                }
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        internal static void SetItemsSymbol(ComboBox comboBox, ComboBoxType comboBoxType, Document doc, string familyName)
        {
            try
            {
                // A family name that is not found in the document clears the box instead of
                // keeping the previous family's entries.
                Family family = doc.GetFamily(familyName);
                if (family == null)
                {
                    comboBox.ClearComboBoxItems();
                    return;
                }

                // This call returns an empty list when it fails internally, and that also ends in
                // clearing the box.
                IList<Element> familySymbols = GetFamilySymbolsByCableTrayTypeMaterial(comboBoxType, family);
                if (familySymbols.Any())
                {
                    Dictionary<string, ToolTipContent> toolTipMaterials = familySymbols.GetToolTipMaterials();
                    comboBox.SetComboBoxItemTexts(toolTipMaterials);
                }
                else
                {
                    comboBox.ClearComboBoxItems();
                }
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        /// <summary>
        /// Фильтрация типоразмеров по коду материала, содержащемуюся в имени типоразмера.
        /// Типоразмер значимый для указанного кб-лотка, если код содержится 
        /// в последней строке его маркировочного описания и в имени типоразмера.
        /// </summary>
        /// <param name="comboBoxType"></param>
        /// <param name="family"></param>
        /// <returns></returns>
        internal static IList<Element> GetFamilySymbolsByCableTrayTypeMaterial(ComboBoxType comboBoxType, Family family)
        {
            try
            {
                List<Element> familySymbols = family.GetFamilySymbolElementsOrderedByName().ToList();

                List<string> codesMaterials = comboBoxType.GetCodesMaterials();
                // The full ordered list is the fallback. It is returned unchanged when the type
                // supplies no codes, and again below when no name matches any code.
                if (codesMaterials == null || !codesMaterials.Any()) return familySymbols;

                List<Element> familySymbolsFiltered = new List<Element>();
                foreach (string codeMaterial in codesMaterials)
                {
                    // Each name is split on '-' and '_' and the pieces are trimmed; a piece must
                    // equal the code exactly, with case counted. With code "GZ", the name "L
                    // 100-GZ_200" gives "L 100", "GZ" and "200" and matches, while code "L" does
                    // not. Matches are grouped by code in codesMaterials order, and a symbol
                    // matching two codes is added twice.
                    familySymbolsFiltered.AddRange(
                        familySymbols.Where(n => n.Name.Split('-', '_')
                            .Select(s => s.Trim())
                            .Contains(codeMaterial)));
                }

                if (familySymbolsFiltered.Any()) familySymbols = familySymbolsFiltered;

                return familySymbols;
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return new List<Element>();
            }
        }
        #endregion
    }
}
