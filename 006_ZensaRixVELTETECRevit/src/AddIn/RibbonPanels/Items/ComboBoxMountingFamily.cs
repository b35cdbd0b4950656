/*
 * Fills a Revit ribbon combo box with the mounting families that suit the cable tray type from
 * ComboBoxType and the mounting kind from ComboBoxMounting, and publishes the family the user
 * picks. SetItems collects the fitting symbols that match the type's CodeCompatibility value and
 * keeps those whose CodeFunction list contains the code for the selected mounting. It then selects
 * the family already assigned to the type. Each change of the current item stores the text in
 * SelectedFamilyName and calls the inherited Notify for the mounting symbol box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Parameters = ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Observer;
using ZensaRix.VELTETEC.Resources.Common;
using ZensaRix.VELTETEC.Revit.Logic.SDK;
using Logger = ZensaRix.VELTETEC.Logic.SDK.Logger;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels.Items
{
    internal class ComboBoxMountingFamily : Subject, IComboBox, IObserver
    {
        #region Private Fields

        private readonly ComboBox _comboBox;

        private readonly ComboBoxType _comboBoxType;

        private readonly ComboBoxMounting _comboBoxMounting;

        #endregion

        #region Internal Fields

        /// <summary>
        /// Current item text, written only by SetSelectedFamilyName and read by
        /// ComboBoxMountingSymbol to find the family.
        /// </summary>
        internal string SelectedFamilyName;

        #endregion

        #region Private Constants

        /// <summary>
        /// Number of empty entries added to the Revit combo box when it is constructed.
        /// </summary>
        private const int CountItems = 100;

        #endregion

        #region Construction and Destruction

        internal ComboBoxMountingFamily(ComboBox comboBox, ComboBoxType comboBoxType, ComboBoxMounting comboBoxMounting)
        {
            try
            {
                _comboBox = comboBox;

                _comboBox.AddEmptyComboBoxItems(CountItems);

                _comboBox.CurrentChanged += _comboBox_CurrentChanged;

                _comboBoxType = comboBoxType;

                _comboBoxMounting = comboBoxMounting;
            }
            catch(Exception e)
            {
                Logger.Error(e);
            }
        }

        #endregion

        #region Events

        private void _comboBox_CurrentChanged(object sender, ComboBoxCurrentChangedEventArgs e)
        {
            SetSelectedFamilyName();
        }

        #endregion

        #region Private Methods

        private void SetSelectedFamilyName()
        {
            try
            {
                // Reads the current entry, so it has to run after the list is filled and an item
                // is selected.
                SelectedFamilyName = _comboBox.Current.ItemText;

                Notify();
            }
            catch(Exception e)
            {
                Logger.Error(e);
            }
        }

        #endregion

        #region Public Methods

        public void Update()
        {
            try
            {
                CableTrayType cableTrayType = _comboBoxType?.SelectedCableTrayType;

                Document doc = cableTrayType?.Document;

                // Returns quietly when no cable tray type is selected, since the document comes
                // from that type.
                if(doc == null) return;

                SetItems(doc);
            }
            catch(Exception e)
            {
                Logger.Error(e);
            }
        }

        public void SetItems(Document doc)
        {
            try
            {
                CableTrayType cableTrayType = _comboBoxType.SelectedCableTrayType;

                string codeCompatibility = cableTrayType?.get_Parameter(Parameters.Guids.CodeCompatibility)
                                                         ?.AsString();

                List<FamilySymbol> allFittingFamilies = FilterElementCollector.GetCableTrayFittingFamilySymbols(doc, codeCompatibility);

                // Without a CodeCompatibility value the method ends here, and the previous entries
                // stay in the list.
                if (codeCompatibility == null) return;

                SetItemsMountingFamily(allFittingFamilies);

                SetItemCurrent(doc);
            }
            catch(Exception e)
            {
                Logger.Error(e);
            }
        }

        private void SetItemsMountingFamily(IEnumerable<FamilySymbol> mountingFamilySymbols)
        {
            try
            {
                BuiltInMounting mounting = _comboBoxMounting.SelectedMounting;

                // Maps the mounting kind to the code it must carry in CodeFunction; a kind missing
                // from the dictionary throws and the exception is logged.
                string codeFunction = BuiltInMountingCodeFunction.Dictionary[mounting];

                List<FamilySymbol> families = mountingFamilySymbols.Where(n =>
                {
                    // Spaces are removed and the value is split on commas and semicolons, so "X,
                    // Y;Z" gives X, Y and Z, and the symbol is kept when any piece equals the
                    // code; a missing parameter yields false.
                    return n.get_Parameter(Parameters.Guids.CodeFunction)?.AsString()
                           ?.Replace(" ", string.Empty).Split(new char[]{',',';'}).Contains(codeFunction) ?? false;
                }).ToList();

                CableTraySelect.SetItemsFamily(_comboBox, families);
            }
            catch(Exception e)
            {
                Logger.Error(e);
            }
        }

        public void SetItemCurrent(Document doc)
        {
            try
            {
                CableTrayType cableTrayType = _comboBoxType.SelectedCableTrayType;

                BuiltInMounting mounting = _comboBoxMounting.SelectedMounting;

                // Finds the symbol assigned to the type for this mounting kind, and its family
                // name selects the matching entry.
                FamilySymbol familySymbol = cableTrayType.GetFamilySymbolMounting(mounting);
                
                if (familySymbol == null) return;

                _comboBox.SetCurrentItemByText(familySymbol.FamilyName);

                // Called directly so SelectedFamilyName and the observers match the entry selected
                // here.
                SetSelectedFamilyName();

            }
            catch(Exception e)
            {
                Logger.Error(e);
            }
        }

        public void Clear()
        {
            // Empties the combo box but keeps the last SelectedFamilyName.
            _comboBox.ClearComboBoxItems();
        }

        #endregion
    }
}
