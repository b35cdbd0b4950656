/*
 * Fills a Revit ribbon combo box with the fitting families that suit the cable tray type chosen in
 * ComboBoxType and the fitting kind chosen in ComboBoxFitting, and publishes the family the user
 * picks. Update takes the document from the selected cable tray type. SetItems then narrows the
 * document's fitting symbols, first by the type's CodeCompatibility value and then by a part type
 * derived from the fitting kind and the tray shape. It finally selects the family already assigned
 * to the type. Every change of the current item stores its text in SelectedFamilyName and calls
 * the inherited Notify, and the symbol box reads that field afterwards.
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
    /// <summary>
    /// Derives from Subject so its own observers can be told about a new family, and implements
    /// IObserver through Update so it can rebuild when the boxes it depends on change.
    /// </summary>
    internal class ComboBoxFittingFamily : Subject, IComboBox, IObserver
    {
        #region Private Fields

        private readonly ComboBox _comboBox;

        private readonly ComboBoxType _comboBoxType;

        private readonly ComboBoxFitting _comboBoxFitting;

        #endregion

        #region Internal Fields

        /// <summary>
        /// Holds the text of the current combo item and is written only in SetSelectedFamilyName;
        /// ComboBoxFittingSymbol looks up the family with this name, so it must be set before that
        /// box rebuilds.
        /// </summary>
        internal string SelectedFamilyName;

        internal ComboBoxFittingSymbol ComboBoxFittingSymbol;

        #endregion

        #region Private Constants

        /// <summary>
        /// Number of empty entries added to the Revit combo box when it is constructed.
        /// </summary>
        private const int CountItems = 100;

        #endregion

        #region Construction and Destruction

        internal ComboBoxFittingFamily(ComboBox comboBox, ComboBoxType comboBoxType, ComboBoxFitting comboBoxFitting)
        {
            try
            {
                _comboBox = comboBox;

                // Empty entries are added before the handler is subscribed, so filling them raises
                // no selection logic.
                _comboBox.AddEmptyComboBoxItems(CountItems);

                _comboBox.CurrentChanged += _comboBox_CurrentChanged;

                _comboBoxType = comboBoxType;

                _comboBoxFitting = comboBoxFitting;
            }
            catch(Exception e)
            {
                // A failure here is only logged; later fields may stay null, and Update's
                // null-conditional reads then end in an early return.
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
                // Reads whatever entry is current, so this must run after the list has been filled
                // and a current item set.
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
                // Null-conditional reads make Update return quietly when no cable tray type is
                // selected yet.
                CableTrayType cableTrayType = _comboBoxType?.SelectedCableTrayType;

                Document doc = cableTrayType?.Document;

                if(doc == null) return;

                SetItems(doc);

                // Notify runs even when SetItems cleared the list, so observers refresh whenever a
                // document was found, possibly after SetItemCurrent has already notified once.
                Notify();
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

                // A type without a CodeCompatibility value has no matching fittings, so the list
                // is emptied instead of keeping entries from an earlier type.
                if (codeCompatibility == null)
                {
                    Clear();

                    return;
                }

                List<FamilySymbol> allFittingFamilies = FilterElementCollector.GetCableTrayFittingFamilySymbols(doc, codeCompatibility);

                // Clearing here likewise keeps stale families from a previous type out of the list
                // when nothing is compatible.
                if (!allFittingFamilies.Any())
                {
                    Clear();

                    return;
                }

                SetItemsFittingFamily(cableTrayType, allFittingFamilies);

                // Runs after the items are set, because SetCurrentItemByText can only match an
                // entry that is already in the list.
                SetItemCurrent(doc);
            }
            catch(Exception e)
            {
                Logger.Error(e);
            }
        }

        private void SetItemsFittingFamily(CableTrayType cableTrayType, IList<FamilySymbol> fittingFamilySymbols)
        {
            try
            {
                BuiltInFitting selectedFitting = _comboBoxFitting.SelectedFitting;

                // Bundles the inputs so DefineFittingPartType can add the two candidate part types
                // before filtering picks one of them.
                FittingData fittingData = new FittingData()
                                              {
                                                  CableTrayType      = cableTrayType,
                                                  Fitting            = selectedFitting,
                                                  FittingFamilySymbols     = fittingFamilySymbols
                                              };

                DefineFittingPartType(fittingData);

                SetItemsFittingFamily(fittingData);
            }
            catch(Exception e)
            {
                Logger.Error(e);
            }
        }

        private static void DefineFittingPartType(FittingData fittingData)
        {
            try
            {
                // The inner and outer vertical elbows map to the same vertical elbow part types. A
                // fitting kind with no case here leaves the part types as FittingData holds them.
                switch (fittingData.Fitting)
                {
                    case BuiltInFitting.Elbow:
                        fittingData.PartTypeChannel = PartType.ChannelCableTrayElbow;
                        fittingData.PartTypeLadder = PartType.LadderCableTrayElbow;
                        break;

                    case BuiltInFitting.ElbowVerticalInner:
                        fittingData.PartTypeChannel = PartType.ChannelCableTrayVerticalElbow;
                        fittingData.PartTypeLadder = PartType.LadderCableTrayVerticalElbow;
                        break;

                    case BuiltInFitting.ElbowVerticalOuter:
                        fittingData.PartTypeChannel = PartType.ChannelCableTrayVerticalElbow;
                        fittingData.PartTypeLadder = PartType.LadderCableTrayVerticalElbow;
                        break;

                    case BuiltInFitting.Tee:
                        fittingData.PartTypeChannel = PartType.ChannelCableTrayTee;
                        fittingData.PartTypeLadder = PartType.LadderCableTrayTee;
                        break;

                    case BuiltInFitting.Cross:
                        fittingData.PartTypeChannel = PartType.ChannelCableTrayCross;
                        fittingData.PartTypeLadder = PartType.LadderCableTrayCross;
                        break;

                    case BuiltInFitting.Transition:
                        fittingData.PartTypeChannel = PartType.ChannelCableTrayTransition;
                        fittingData.PartTypeLadder = PartType.LadderCableTrayTransition;
                        break;

                    case BuiltInFitting.Union:
                        fittingData.PartTypeChannel = PartType.ChannelCableTrayUnion;
                        fittingData.PartTypeLadder = PartType.LadderCableTrayUnion;
                        break;
                }
            }
            catch(Exception e)
            {
                Logger.Error(e);
            }
        }

        private void SetItemsFittingFamily(FittingData fittingData)
        {
            try
            {
                // The channel part type is used only for Channel trays; every other shape falls
                // back to the ladder part type.
                PartType partType = fittingData.CableTrayType.ShapeType == CableTrayShape.Channel ? fittingData.PartTypeChannel : fittingData.PartTypeLadder;

                // Compares the family's built-in part type integer with the enum value, so a
                // symbol is kept only when its family was authored with exactly this part type.
                List<FamilySymbol> familySymbols = fittingData.FittingFamilySymbols.Where(n =>
                         {
                             return (int)partType == n.Family.get_Parameter(BuiltInParameter.FAMILY_CONTENT_PART_TYPE)
                                                .AsInteger();
                         }).ToList();

                switch (partType)
                {
                    case PartType.ChannelCableTrayUnion:
                    case PartType.LadderCableTrayUnion:
                        // Unions get a further filter: symbols whose CodeFunction parameter equals
                        // CodeFunction.End are removed from the list.
                        familySymbols = familySymbols.Where(n =>
                        {
                            return n.get_Parameter(Parameters.Guids.CodeFunction)?.AsString() !=
                                   CodeFunction.End;
                        }).ToList();
                        break;
                }

                CableTraySelect.SetItemsFamily(_comboBox, familySymbols);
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

                BuiltInFitting selectedFitting = _comboBoxFitting.SelectedFitting;

                // The family is taken from the symbol currently assigned to the type for this
                // fitting kind; without one, the current item is left unchanged.
                FamilySymbol familySymbol = cableTrayType.GetFamilySymbolFitting(selectedFitting);
                
                if (familySymbol == null) return;

                _comboBox.SetCurrentItemByText(familySymbol.FamilyName);

                // Called directly so SelectedFamilyName and the observers follow the item selected
                // here without depending on the change event.
                SetSelectedFamilyName();

            }
            catch(Exception e)
            {
                Logger.Error(e);
            }
        }

        public void Clear()
        {
            // Empties the Revit combo box but leaves SelectedFamilyName holding its last value.
            _comboBox.ClearComboBoxItems();
        }

        #endregion
    }
}
