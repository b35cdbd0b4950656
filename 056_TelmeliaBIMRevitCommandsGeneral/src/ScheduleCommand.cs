/*
 * Builds a Revit schedule for the windows or doors of the active document. Execute first groups
 * the collected fenestration elements by classification, dropping those whose origin is unknown.
 * It then asks the user through an options dialog which classification to schedule, marking each
 * choice by whether any element of it was found. Inside one transaction it creates a schedule for
 * the matching category and resolves each entry of _scheduleParameters to a schedulable field by
 * probing the elements' parameters. It adds the resolved fields in list order, puts a group header
 * over each run of adjacent fields that share a parameter group, and makes the schedule the active
 * view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Telmelia.BIM.Revit.Api.Commands;
using Telmelia.BIM.Revit.Api.Transactions;
using Telmelia.BIM.Revit.Dialogs.OptionsDialog.ViewModels;
using Telmelia.BIM.Revit.Dialogs.OptionsDialog.Views;
using Telmelia.BIM.Revit.Dialogs.Shared;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Telmelia.BIM.Revit.FamilyGeneration.ParameterHandling;
using Telmelia.BIM.Shared.MVVM.Controller;
using Telmelia.Framework.Translation;

namespace Telmelia.BIM.Revit.Commands.General
{
    public sealed class ScheduleCommand : IRevitCommand
    {
        public RevitCommandResult Execute(RevitCommandParameter parameter)
        {
            if (parameter == null)
            {
                throw new ArgumentNullException(nameof(parameter));
            }

            var uiDocument = parameter.UiApplication.ActiveUIDocument;
            var document = uiDocument.Document;

            // Only classifications with at least one kept element become keys, so the lookup of
            // the chosen classification below succeeds only for a choice collected here.
            var fenestrationElements = new Dictionary<FenestrationElementClassification, List<FenestrationElementInformation>>();
            foreach (var fenestrationElementInformation in FenestrationElementInformationCollector.CollectFrom(document))
            {
                // Elements with an unknown origin never reach the dictionary, so a classification
                // made up only of such elements is reported as unavailable in the dialog.
                if (fenestrationElementInformation.ElementOrigin is Revit.Elevation.Model.Origin.UnknownElementOrigin)
                {
                    continue;
                }

                if (!fenestrationElements.ContainsKey(fenestrationElementInformation.Classification))
                {
                    fenestrationElements[fenestrationElementInformation.Classification] = new List<FenestrationElementInformation>();
                }

                fenestrationElements[fenestrationElementInformation.Classification].Add(fenestrationElementInformation);
            }

            var availableClassifications = fenestrationElements.Keys.ToList();
            var classification = AskForFenestrationElementClassification(parameter.UiApplication.MainWindowHandle, availableClassifications);
            // None comes both from the cancel entry and from a dialog closed without success, and
            // either way nothing is created.
            if (classification == FenestrationElementClassification.None)
            {
                return new RevitCommandResult(Result.Cancelled);
            }

            var fenestrationElementInformations = fenestrationElements[classification];

            // Materialised once so that the index i used as the key of foundSchedulableFields
            // refers to the same definition in both loops below.
            var currentSchedulableParameters = UnlinkedParameterDefinitionFactory.Create(_scheduleParameters).ToList();
            
            var description = GlobalTranslation.Instance.Tx("Bauteilliste erstellt", 1000, 208);
            using (var transaction = TransactionFactory.CreateOpenTransaction(document, description))
            {
                var category = GetCategoryFromClassType(classification);
                // The schedule's category follows the chosen classification; a classification
                // without a mapping throws here, inside the open transaction.
                var newSchedule = ViewSchedule.CreateSchedule(document, new ElementId(category));

                var schedulableFields = newSchedule.Definition.GetSchedulableFields();

                // Maps an index into currentSchedulableParameters to the schedule field found for
                // it; an index with no entry is left out of the schedule.
                var foundSchedulableFields = new Dictionary<int, SchedulableField>();
                foreach (var fenestrationElementInformation in fenestrationElementInformations)
                {
                    var elementParameterController = new ElementParameterController(fenestrationElementInformation.Element);

                    for (var i = 0; i < currentSchedulableParameters.Count; i++)
                    {
                        // The first element that yields a matching field wins for that index, so
                        // later elements only fill the indexes that are still unresolved.
                        if (foundSchedulableFields.ContainsKey(i))
                        {
                            continue;
                        }

                        var currentSchedulableParameter = currentSchedulableParameters[i];

                        ParameterAccessWrapper elementFoundParameterAccessWrapper = default;
                        if (elementParameterController.TryGetParameter(currentSchedulableParameter, out elementFoundParameterAccessWrapper))
                        {
                            // A parameter counts only if the new schedule offers a field with the
                            // same parameter id; otherwise the index stays open for the next
                            // element.
                            var foundSchedulableField =
                                schedulableFields.FirstOrDefault(field => field.ParameterId == elementFoundParameterAccessWrapper.ElementId);

                            if (foundSchedulableField != null)
                            {
                                foundSchedulableFields.Add(i, foundSchedulableField);
                            }
                        }
                    }
                }

                var foundScheduleParameters = new List<UnlinkedParameterDefinition>();
                // Walking indexes in ascending order makes the column order follow
                // _scheduleParameters, and foundScheduleParameters stays aligned one to one with
                // the added columns.
                for (int i = 0; i < currentSchedulableParameters.Count; i++)
                {
                    if (foundSchedulableFields.TryGetValue(i, out var schedulableField))
                    {
                        newSchedule.Definition.AddField(schedulableField);
                        foundScheduleParameters.Add(currentSchedulableParameters[i]);
                    }
                }

                // Add headers
                var start = 0;
                // Splits the columns into runs of equal GroupTypeId; for groups A, A, B, A the
                // runs are columns 0 to 1, then 2, then 3.
                while (start < foundScheduleParameters.Count)
                {
                    var startParameter = foundScheduleParameters[start];

                    var end = start + 1;
                    while (end < foundScheduleParameters.Count && startParameter.GroupTypeId == foundScheduleParameters[end].GroupTypeId)
                    {
                        end++;
                    }

                    // Only runs of two or more columns get a header, so in the A, A, B, A example
                    // just columns 0 to 1 are grouped.
                    if (start < end - 1)
                    {
                        var text = LabelUtils.GetLabelForGroup(startParameter.GroupTypeId);
                        // Places the group label in header row 0, spanning columns start to end -
                        // 1 inclusive.
                        newSchedule.GroupHeaders(0, start, 0, end - 1, text);
                    }

                    start = end;
                }

                transaction.Commit();
                // The schedule is activated only after the commit.
                uiDocument.ActiveView = newSchedule;
            }

            return new RevitCommandResult(Result.Succeeded);
        }

        public bool IsCommandAvailable(RevitCommandParameter parameter)
        {
            return true;
        }

        /// <summary>
        /// The order of this list sets the column order, and only parameters of the same group that
        /// stand next to each other here can share a header.
        /// </summary>
        private readonly List<UnlinkedParameterDefinitionType> _scheduleParameters = new List<UnlinkedParameterDefinitionType>
        {
            UnlinkedParameterDefinitionType.OpeningWidth,
            UnlinkedParameterDefinitionType.OpeningHeight,
            UnlinkedParameterDefinitionType.GlassThickness,
            UnlinkedParameterDefinitionType.LeafWidthLeft,
            UnlinkedParameterDefinitionType.LeafHeightLeft,
            UnlinkedParameterDefinitionType.LeafWidthRight,
            UnlinkedParameterDefinitionType.LeafHeightRight,
            UnlinkedParameterDefinitionType.AreaFixed,
            UnlinkedParameterDefinitionType.AreaFixedTotal,
            UnlinkedParameterDefinitionType.AreaOuter,
            UnlinkedParameterDefinitionType.AreaOuterTotal,
            UnlinkedParameterDefinitionType.AreaInner,
            UnlinkedParameterDefinitionType.SecuritySpecificControl,
            UnlinkedParameterDefinitionType.SecuritySpecific_RC,
            UnlinkedParameterDefinitionType.SecuritySpecific_Angriffshemmung,
            UnlinkedParameterDefinitionType.SecuritySpecificPanic,
            UnlinkedParameterDefinitionType.MainDirectionLeft,
            UnlinkedParameterDefinitionType.MainDirectionRight,
            UnlinkedParameterDefinitionType.MaterialInterior,
            UnlinkedParameterDefinitionType.MaterialExterior,
            UnlinkedParameterDefinitionType.MaterialSash,
            UnlinkedParameterDefinitionType.GlassName,
            UnlinkedParameterDefinitionType.MaterialGlass,
            UnlinkedParameterDefinitionType.Orientation,
            UnlinkedParameterDefinitionType.OrientationAzimuth,
            UnlinkedParameterDefinitionType.NorthOrSouth,
            UnlinkedParameterDefinitionType.EastOrWest,
        };

        /// <summary>
        /// Returns the chosen classification, or None when the user picks the cancel entry or the
        /// dialog reports no success.
        /// </summary>
        private FenestrationElementClassification AskForFenestrationElementClassification(IntPtr mainWindowHandle,
            IReadOnlyList<FenestrationElementClassification> availableClassifications)
        {
            // Offers only Window and Door plus a cancel entry that carries None.
            var menuItems = new[]
            {
                CreateClassificationMenuItem(FenestrationElementClassification.Window, availableClassifications),
                CreateClassificationMenuItem(FenestrationElementClassification.Door, availableClassifications),
                new MenuEntry<FenestrationElementClassification>(
                    GlobalTranslation.Instance.Tx("Abbrechen", 1000, 21),
                    FenestrationElementClassification.None,
                    false,
                    false,
                    true,
                    true),
            };

            var title = GlobalTranslation.Instance.Tx("Auswahl des Elementtyps", 1000, 209);
            var question = GlobalTranslation.Instance.Tx("Wählen Sie einen Elementtyp für die Bauteilliste:", 1000, 210);

            var viewModel = new OptionsDialogViewModel<FenestrationElementClassification>(title, question, menuItems);
            var dialogView = ViewFactory.Create<OptionsDialogView>(viewModel);
            var success = dialogView.ShowDialog(mainWindowHandle);

            if (!success)
            {
                return FenestrationElementClassification.None;
            }

            return viewModel.Result;
        }

        private MenuEntry<FenestrationElementClassification> CreateClassificationMenuItem(
            FenestrationElementClassification classification, IReadOnlyList<FenestrationElementClassification> availableClassifications)
        {
            var displayText = FenestrationElementClassificator.AsDisplayableText(classification);
            // True only when at least one collected element has this classification; it is passed
            // as the menu entry's last argument.
            var isAvailable = availableClassifications.Contains(classification);
            return new MenuEntry<FenestrationElementClassification>(displayText, classification, true, false, false, isAvailable);
        }

        /// <summary>
        /// None and any value without a case below throw ArgumentOutOfRangeException.
        /// </summary>
        private static BuiltInCategory GetCategoryFromClassType(FenestrationElementClassification classification)
        {
            switch (classification)
            {
                case FenestrationElementClassification.Window:
                    return BuiltInCategory.OST_Windows;
                case FenestrationElementClassification.Door:
                    return BuiltInCategory.OST_Doors;
                case FenestrationElementClassification.CurtainWall:
                    return (BuiltInCategory)(-2000173);
                default:
                    throw new ArgumentOutOfRangeException(nameof(classification), classification, null);
            }
        }
    }
}
