/*
 * Lists the types of the family chosen in ComboBoxFittingFamily and writes the user's pick into
 * the selected cable tray type's parameter for the current fitting kind. Update and SetItems fill
 * the list for the family named in ComboBoxFittingFamily.SelectedFamilyName. SetItemCurrent then
 * selects the type already assigned; when that assignment lies outside the chosen family, it
 * reassigns the first matching type and selects it. A change of the current item finds the family
 * by name and the type by the item text. It then sets the fitting parameter inside a Revit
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
    internal class ComboBoxFittingSymbol : IComboBox, IObserver
    {
        private readonly ComboBox _comboBox;

        private readonly ComboBoxType _comboBoxType;

        private readonly ComboBoxFitting _comboBoxFitting;

        private readonly ComboBoxFittingFamily _comboBoxFittingFamily;

        #region Construction and Destruction

        /// <summary>
        /// Number of empty entries added to this combo box in the constructor.
        /// </summary>
        private const int CountItems = 50;

        #endregion

        internal ComboBoxFittingSymbol(ComboBox comboBox, ComboBoxType comboBoxType, ComboBoxFitting comboBoxFitting, 
                                       ComboBoxFittingFamily comboBoxFittingFamily)
        {
            try
            {
                _comboBox = comboBox;

                _comboBox.AddEmptyComboBoxItems(CountItems);

                _comboBox.CurrentChanged += _comboBox_CurrentChanged;

                _comboBoxType = comboBoxType;

                _comboBoxFitting = comboBoxFitting;

                _comboBoxFittingFamily = comboBoxFittingFamily;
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
                // The event arguments supply the active document, since this handler has no
                // document of its own.
                Document doc = e.Application.ActiveUIDocument.Document;

                SetFittingSymbol(doc);
            }
            catch(Exception ee)
            {
                Logger.Error(ee);
            }
        }

        private void SetFittingSymbol(Document doc)
        {
            try
            {
                string selectedFamilyName = _comboBoxFittingFamily.SelectedFamilyName;

                // The family is found by the name published by the family box, so that box must
                // have set SelectedFamilyName before this item changes.
                Family fittingFamily = doc.GetFamily(selectedFamilyName);

                SetFittingSymbol(fittingFamily);
            }
            catch(Exception e)
            {
                Logger.Error(e);
            }
        }

        private void SetFittingSymbol(Family fittingFamily)
        {
            try
            {
                Document doc = fittingFamily.Document;

                string fittingSymbolName = _comboBox.Current.ItemText;

                // Matches on the element name among the family's own type ids, so a type of the
                // same name in another family is never chosen.
                FamilySymbol familySymbol =
                    fittingFamily.GetFamilySymbolIds().Select(doc.GetElement).FirstOrDefault(n => n.Name == fittingSymbolName) as FamilySymbol;

                if (familySymbol == null) return;

                CableTrayType cableTrayType = _comboBoxType.SelectedCableTrayType;

                BuiltInFitting selectedFitting = _comboBoxFitting.SelectedFitting;

                // Changing the type parameter modifies the document, which the Revit API allows
                // only inside a started transaction.
                using (Transaction trans = new Transaction(doc, TransactionNames.CableTrayType))
                {
                    trans.Start();

                    SetFamilySymbol(cableTrayType, selectedFitting, familySymbol.Id);

                    trans.Commit();
                }
            }
            catch(Exception e)
            {
                Logger.Error(e);
            }
        }

        private static void SetFamilySymbol(Element cableTrayType, BuiltInFitting builtInFitting, ElementId idFittingType)
        {
            try
            {
                // Gets the type parameter that stores the symbol for this fitting kind; Set then
                // writes the new symbol's id.
                Parameter pFitting = cableTrayType.GetFittingParameter(builtInFitting);

                pFitting.Set(idFittingType);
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

                // No selected cable tray type means no document to read, so the list is left as it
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
                string selectedFamilyName = _comboBoxFittingFamily?.SelectedFamilyName;

                // Fills the entries from the selected family, and SetItemCurrent then marks one of
                // them.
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
                CableTrayType cableTrayType = _comboBoxType?.SelectedCableTrayType;

                if (cableTrayType == null) return;

                BuiltInFitting selectedFitting = _comboBoxFitting.SelectedFitting;

                Parameter pFitting = cableTrayType.GetFittingParameter(selectedFitting);

                if (pFitting == null) return;

                // Id of the symbol currently assigned to the type for this fitting kind; the
                // checks above end the method when the type, the parameter or the family is
                // missing.
                ElementId idFitting = pFitting.AsElementId();

                Element fittingType = doc.GetElement(idFitting);

                string selectedFamilyName = _comboBoxFittingFamily.SelectedFamilyName;

                Family family = doc.GetFamily(selectedFamilyName);

                if (family == null) return;

                var familyIds = family.GetFamilySymbolIds();

                // If the assigned symbol belongs to the chosen family, its name is simply
                // selected; otherwise the type is made to point at a symbol of the newly chosen
                // family.
                if(familyIds.Contains(idFitting))
                    _comboBox.SetCurrentItemByText(fittingType.Name);

                else
                    SetFittingToCableTrayType(pFitting, family);
            }
            catch(Exception e)
            {
                Logger.Error(e);
            }
        }

        private void SetFittingToCableTrayType(Parameter pFitting, Family family)
        {
            try
            {
                Document doc = family.Document;

                // Candidates come from the chosen family as filtered by CableTraySelect against
                // the selected type; an empty result leaves the parameter unchanged.
                var allCableTrayTypes = CableTraySelect.GetFamilySymbolsByCableTrayTypeMaterial(_comboBoxType, family);

                if(!allCableTrayTypes.Any()) return;

                // The first candidate is taken with no further ranking, so the order of the
                // returned list decides the default.
                Element fitting = allCableTrayTypes[0];

                // The write needs its own transaction because this path runs outside the change
                // handler's transaction.
                using(Transaction trans = new Transaction(doc, TransactionNames.CableTrayType))
                {
                    trans.Start();

                    pFitting.Set(fitting.Id);

                    trans.Commit();
                }

                // Selecting the new name after the commit keeps the displayed item matching what
                // the type now stores.
                _comboBox.SetCurrentItemByText(fitting.Name);
            }
            catch(Exception e)
            {
                Logger.Error(e);
            }
        }

        #endregion
    }
}
