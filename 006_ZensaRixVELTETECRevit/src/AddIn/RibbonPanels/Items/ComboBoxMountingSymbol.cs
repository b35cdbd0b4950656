/*
 * Lists the types of the family chosen in ComboBoxMountingFamily and stores the user's pick in the
 * selected cable tray type's parameter for the current mounting kind. Update and SetItems fill the
 * list for the family named by ComboBoxMountingFamily.SelectedFamilyName, then SetItemCurrent
 * selects the type already assigned. When the assigned type lies outside that family, the first
 * candidate of the family is assigned and selected instead. A change of the current item finds the
 * family by name and the type by the item text, then writes the parameter inside a Revit
 * transaction.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Observer;
using ZensaRix.VELTETEC.Revit.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;
using Logger = ZensaRix.VELTETEC.Logic.SDK.Logger;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels.Items
{
    internal class ComboBoxMountingSymbol : IComboBox, IObserver
    {
        private readonly ComboBox _comboBox;

        private readonly ComboBoxType _comboBoxType;

        private readonly ComboBoxMounting _comboBoxMounting;

        private readonly ComboBoxMountingFamily _comboBoxMountingFamily;

        #region Construction and Destruction

        /// <summary>
        /// Number of empty entries added to this combo box in the constructor.
        /// </summary>
        private const int CountItems = 50;

        #endregion

        internal ComboBoxMountingSymbol(ComboBox comboBox, ComboBoxType comboBoxType, ComboBoxMounting comboBoxMounting, 
                                       ComboBoxMountingFamily comboBoxMountingFamily)
        {
            try
            {
                _comboBox = comboBox;

                _comboBox.AddEmptyComboBoxItems(CountItems);

                _comboBox.CurrentChanged += _comboBox_CurrentChanged;

                _comboBoxType = comboBoxType;

                _comboBoxMounting = comboBoxMounting;

                _comboBoxMountingFamily = comboBoxMountingFamily;
            }
            catch(Exception e)
            {
                Logger.Error(e);
            }
        }

        #region Events

        private void _comboBox_CurrentChanged(object sender, ComboBoxCurrentChangedEventArgs e)
        {
            try
            {
                // The document comes from the event arguments, because the handler is given no
                // other reference to it.
                Document doc = e.Application.ActiveUIDocument.Document;

                SetMountingSymbol(doc);
            }
            catch(Exception ee)
            {
                Logger.Error(ee);
            }
        }

        private void SetMountingSymbol(Document doc)
        {
            try
            {
                string selectedFamilyName = _comboBoxMountingFamily.SelectedFamilyName;

                // Relies on the family box having published SelectedFamilyName before this box's
                // item changes.
                Family fittingFamily = doc.GetFamily(selectedFamilyName);

                SetMountingSymbol(fittingFamily);
            }
            catch(Exception e)
            {
                Logger.Error(e);
            }
        }

        private void SetMountingSymbol(Family fittingFamily)
        {
            try
            {
                Document doc = fittingFamily.Document;

                string mountingSymbolName = _comboBox.Current.ItemText;

                // Looks only at the types of the chosen family and takes the first whose name
                // equals the item text.
                FamilySymbol familySymbol =
                    fittingFamily.GetFamilySymbolIds().Select(doc.GetElement).FirstOrDefault(n => n.Name == mountingSymbolName) as
                        FamilySymbol;

                // When no type of the family has that name, nothing is written and the type keeps
                // its current mounting.
                if (familySymbol == null) return;

                CableTrayType cableTrayType = _comboBoxType.SelectedCableTrayType;

                BuiltInMounting selectedMounting = _comboBoxMounting.SelectedMounting;

                // Setting a type parameter modifies the document, so the Revit API requires an
                // open transaction around it.
                using (Transaction trans = new Transaction(doc, TransactionNames.CableTrayType))
                {
                    trans.Start();

                    SetFamilySymbol(cableTrayType, selectedMounting, familySymbol.Id);

                    trans.Commit();
                }
            }
            catch(Exception e)
            {
                Logger.Error(e);
            }
        }

        private static void SetFamilySymbol(Element cableTrayType, BuiltInMounting builtInMounting, ElementId idFittingType)
        {
            try
            {
                // Gets the type parameter that stores the symbol for this mounting kind; Set
                // writes the chosen symbol's id into it.
                Parameter pMounting = cableTrayType.GetMountingParameter(builtInMounting);

                pMounting.Set(idFittingType);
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

                // Without a selected cable tray type there is no document, so the list stays as it
                // is.
                if(doc == null) return;

                SetItems(doc);
            }
            catch(Exception ee)
            {
                Logger.Error(ee);
            }
        }

        public void SetItems(Document doc)
        {
            try
            {
                string selectedFamilyName = _comboBoxMountingFamily.SelectedFamilyName;

                // Fills the entries with the types of the named family before SetItemCurrent
                // chooses one of them.
                CableTraySelect.SetItemsSymbol(_comboBox, _comboBoxType, doc, selectedFamilyName);

                SetItemCurrent(doc);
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

                if (cableTrayType == null) return;

                BuiltInMounting selectedMounting = _comboBoxMounting.SelectedMounting;

                Parameter pMounting = cableTrayType.GetMountingParameter(selectedMounting);

                // Id of the symbol the type currently uses for this mounting kind, compared below
                // with the chosen family's type ids.
                ElementId idMounting = pMounting.AsElementId();

                Element fittingType = doc.GetElement(idMounting);

                string selectedFamilyName = _comboBoxMountingFamily.SelectedFamilyName;

                Family family = doc.GetFamily(selectedFamilyName);

                var familyIds = family.GetFamilySymbolIds();

                // A symbol from the chosen family is only selected by name; a symbol from any
                // other family is replaced by one of the chosen family.
                if(familyIds.Contains(idMounting))
                    _comboBox.SetCurrentItemByText(fittingType.Name);
                else
                    SetMountingToCableTrayType(pMounting, family);
            }
            catch(Exception e)
            {
                Logger.Error(e);
            }
        }

        private void SetMountingToCableTrayType(Parameter pMounting, Family family)
        {
            try
            {
                Document doc = family.Document;

                // Candidates are the chosen family's symbols as filtered by CableTraySelect for
                // the selected type; with none, the parameter stays unchanged.
                var allCableTrayTypes = CableTraySelect.GetFamilySymbolsByCableTrayTypeMaterial(_comboBoxType, family);

                if(!allCableTrayTypes.Any()) return;

                // The first candidate becomes the default, so the order CableTraySelect returns
                // decides which type is assigned.
                Element mounting = allCableTrayTypes[0];

                // This write happens outside the change handler, so it opens its own transaction.
                using(Transaction trans = new Transaction(doc, TransactionNames.CableTrayType))
                {
                    trans.Start();

                    pMounting.Set(mounting.Id);

                    trans.Commit();
                }

                // The new name is selected after the commit so the displayed item matches what the
                // type now stores.
                _comboBox.SetCurrentItemByText(mounting.Name);
            }
            catch(Exception e)
            {
                Logger.Error(e);
            }
        }

        public void Clear()
        {
            // Empties the combo box; the family box's SelectedFamilyName is not touched.
            _comboBox.ClearComboBoxItems();
        }

        #endregion
    }
}
