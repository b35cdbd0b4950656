/*
 * Keeps the ribbon controls in step with Revit. On application start it fills the combo boxes
 * whose texts do not depend on a document. When a document change touches cable tray types, it
 * reloads the type list. When a view of another document becomes active, it refreshes all controls
 * from that document and the saved settings. The ribbon items are reached through static members
 * of CableTraySelect, CableTrayMountingSetting and MountingSystem.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK;
using System;
using System.Linq;
using TransactionNames = ZensaRix.VELTETEC.Revit.Logic.SDK.Properties.TransactionNames;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels.Items
{
    public class EventsRibbonItems
    {
        #region Internal
        internal static void AddEvents(UIControlledApplication app)
        {
            try
            {
                app.ControlledApplication.ApplicationInitialized += ControlledApplication_ApplicationInitialized;
                app.ControlledApplication.DocumentChanged += ControlledApplication_DocumentChanged;
                app.ViewActivated += App_ViewActivated;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }
        #endregion

        #region Events
        private static void ControlledApplication_ApplicationInitialized(object sender, ApplicationInitializedEventArgs e)
        {
            // These lists have fixed texts, so no document is needed and null is passed.
            CableTraySelect.ComboBoxFitting.SetItems(null);
            CableTrayMountingSetting.ComboBoxMounting.SetItems(null);
            CableTrayMountingSetting.ComboBoxSettingGrouping.SetItems(null);
            CableTrayMountingSetting.ComboBoxSettingMoveToSupport.SetItems(null);
            MountingSystem.ComboBoxSettingUseDefaultCeilingHeight.SetItems(null);
        }
        private static void ControlledApplication_DocumentChanged(object sender, DocumentChangedEventArgs e)
        {
            var doc = e.GetDocument();
            var categoryFilter = new ElementClassFilter(typeof(CableTrayType));
            var added = e.GetAddedElementIds(categoryFilter);
            // Deleted ids are not filtered by class, so any deletion in the document triggers a
            // reload of the type list.
            var deleted = e.GetDeletedElementIds();
            var modified = e.GetModifiedElementIds(categoryFilter);
            var isCableTrayTypeReloaded = added.Any() || deleted.Any() || modified.Any();
            // Changes made inside a transaction named TransactionNames.CableTrayType are skipped,
            // so this add-in's own type edits do not start a second reload.
            var isNotMyTransaction = !e.GetTransactionNames().Contains(TransactionNames.CableTrayType);
            if (isCableTrayTypeReloaded && isNotMyTransaction)
                CableTraySelect.ComboBoxType.SetItems(doc);
        }
        private static void ControlledApplication_DocumentOpened(object sender, DocumentOpenedEventArgs e)
        {
            var doc = e.Document;
            RefreshRibbonItems(doc);
        }
        private static void App_ViewActivated(object sender, ViewActivatedEventArgs e)
        {
            var doc = e.Document;
            var previousDoc =  e.PreviousActiveView?.Document;
            // If there is no previous view, previousDoc is null and Equals returns false, so the
            // first activated view always refreshes. Switching views within the same document does
            // not.
            var isNeedRefresh = !doc.Equals(previousDoc);
            if (previousDoc == null || isNeedRefresh)
                RefreshRibbonItems(doc);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The null-conditional calls skip any control that has not been created yet. The type list
        /// is loaded before the fitting symbol list and its current item.
        /// </summary>
        private static void RefreshRibbonItems(Document doc)
        {
            CableTraySelect.ComboBoxType?.SetItems(doc);
            CableTraySelect.ComboBoxFittingSymbol?.SetItems(doc);
            CableTraySelect.ComboBoxFittingSymbol?.SetItemCurrent(doc);
            CableTrayMountingSetting.ComboBoxSettingGrouping?.SetItemCurrent(doc);
            CableTrayMountingSetting.ComboBoxSettingMoveToSupport?.SetItemCurrent(doc);
            CableTraySelect.TextBoxOffset?.SetValueCurrent();
            MountingSystem.TextBoxCeilingHeight?.SetValueCurrent();
            MountingSystem.ComboBoxSettingUseDefaultCeilingHeight?.SetItemCurrent(doc);
        }
        #endregion
    }
}
