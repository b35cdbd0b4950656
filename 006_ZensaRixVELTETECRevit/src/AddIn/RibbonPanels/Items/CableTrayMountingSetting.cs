/*
 * Builds the mounting section of the ribbon panel as two stacked rows of three controls and keeps
 * their wrappers in static fields. The first row holds mounting, mounting family and mounting
 * symbol; the second holds the interval box and the grouping and move-to boxes. The wrappers
 * receive CableTraySelect.ComboBoxType, so the tray selection items must already exist, and
 * CableTraySelect in turn attaches the family box built here. Observer links are set last, so
 * changes in type or mounting reach the dependent controls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels.Items
{
    /// <summary>
    /// Параметры монтажа
    /// </summary>
    [SuppressMessage("ReSharper", "ClassNeverInstantiated.Local")]
    internal static class CableTrayMountingSetting
    {
        internal static ComboBoxMounting          ComboBoxMounting;
        internal static ComboBoxMountingFamily    ComboBoxMountingFamily;
        internal static ComboBoxSettingGrouping   ComboBoxSettingGrouping;
        internal static ComboBoxSettingMoveTo     ComboBoxSettingMoveToSupport;
        internal static ComboBoxMountingSymbol    ComboBoxMountingSymbol;

        private static TextBoxInterval _textBoxInterval;

        internal static void AddItems(RibbonParameters ribbonParameters, RibbonPanel ribbonPanel)
        {
            CreateStackedItemsMounting(ribbonPanel);
        }

        private static void CreateStackedItemsMounting(RibbonPanel ribbonPanel)
        {
            try
            {
                // AddStackedItems returns the items in argument order, so indexes 0 to 2 map to
                // the three data objects.
                IList<RibbonItem> ribbonItemsMounting = ribbonPanel.AddStackedItems(
                    new ComboBoxData("ComboBoxMounting"),
                    new ComboBoxData("ComboBoxMountingFamily"),
                    new ComboBoxData("ComboBoxMountingType"));

                ComboBoxMounting        = new ComboBoxMounting((ComboBox)ribbonItemsMounting[0]);
                ComboBoxMountingFamily  = new ComboBoxMountingFamily((ComboBox)ribbonItemsMounting[1], CableTraySelect.ComboBoxType, ComboBoxMounting);
                ComboBoxMountingSymbol  = new ComboBoxMountingSymbol((ComboBox)ribbonItemsMounting[2], CableTraySelect.ComboBoxType, ComboBoxMounting, ComboBoxMountingFamily);

                IList<RibbonItem> ribbonItems = ribbonPanel.AddStackedItems(
                    new TextBoxData("TextBoxInterval"),
                    new ComboBoxData("ComboBoxGroupingSet"),
                    new ComboBoxData("ComboBoxMoveToSupport"));
           
                _textBoxInterval                = new TextBoxInterval((TextBox)ribbonItems[0], CableTraySelect.ComboBoxType, ComboBoxMounting);
                ComboBoxSettingGrouping         = new ComboBoxSettingGrouping((ComboBox)ribbonItems[1]);
                ComboBoxSettingMoveToSupport    = new ComboBoxSettingMoveTo((ComboBox)ribbonItems[2]);

                // Reached only when every wrapper above was created; an earlier exception is
                // logged, leaves the later fields null and sets up no links.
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
                // The type box and the mounting box each notify the mounting family box and the
                // interval box. The grouping and move-to boxes are not attached to anything.
                CableTraySelect.ComboBoxType.Attach(ComboBoxMountingFamily);
                CableTraySelect.ComboBoxType.Attach(_textBoxInterval);

                ComboBoxMounting.Attach(ComboBoxMountingFamily);
                ComboBoxMounting.Attach(_textBoxInterval);

                ComboBoxMountingFamily.Attach(ComboBoxMountingSymbol);
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }
    }
}
