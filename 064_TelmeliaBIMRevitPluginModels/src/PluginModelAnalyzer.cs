/*
 * Collects the distinct static command modes reachable from one PluginModel's user interface. The
 * public method flattens tabs into panels and feeds each panel's items to a recursive iterator.
 * The iterator resolves each button's Command Guid in the model's Commands dictionary and keeps
 * only StaticCommandModel entries. Split buttons contribute their own command and their
 * children's; stacked buttons contribute only their children. The model is captured in the
 * constructor and read only when the analysis runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telmelia.BIM.Revit.PluginModels
{
    public sealed class PluginModelAnalyzer
    {
        private readonly PluginModel _pluginModel;

        public PluginModelAnalyzer(PluginModel? pluginModel)
        {
            _pluginModel = pluginModel ?? throw new ArgumentNullException(nameof(pluginModel));
        }

        /// <returns>Any static command mode in use.</returns>
        /// <exception cref="ArgumentOutOfRangeException">Thrown when an item is added to PluginModel which is unsupported by this method.</exception>
        public IReadOnlyList<StaticCommandMode> AnalyzeAvailableStaticCommandModes()
        {
            // ToList forces the lazy iterator chain to run here, so an unsupported item throws
            // from this call rather than later. Distinct keeps first-seen order: modes A, B, A
            // give A, B.
            return _pluginModel.UserInterfaceModel.Tabs
                .SelectMany(tab => tab.Panels)
                .SelectMany(panel => GetStaticCommandModes(panel.Items))
                .Select(relation => relation.Mode)
                .Distinct()
                .ToList();
        }

        /// <summary>
        /// Returns false without error when the Guid is not a key of Commands or maps to a
        /// non-static command; the out value is then None.
        /// </summary>
        private bool TryGetStaticCommandModeFromButtonModel(ButtonModel? buttonModel, out StaticCommandMode staticCommandMode)
        {
            if (buttonModel is null) throw new ArgumentNullException(nameof(buttonModel));

            staticCommandMode = StaticCommandMode.None;

            if (!_pluginModel.Commands.TryGetValue(buttonModel.Command, out var commandModel))
            {
                return false;
            }
            if (commandModel is not StaticCommandModel staticCommandModel)
            {
                return false;
            }

            staticCommandMode = staticCommandModel.Mode;
            return true;
        }

        /// <exception cref="ArgumentOutOfRangeException">Thrown when an item is added to PluginModel which is unsupported by this method.</exception>
        private IEnumerable<(Guid Identifier, StaticCommandMode Mode)> GetStaticCommandModes(IEnumerable<PanelItemModel> panelItemModels)
        {
            foreach (var panelItemModel in panelItemModels)
            {
                switch (panelItemModel)
                {
                    case PushButtonModel pushButtonModel:
                        {
                            if (!TryGetStaticCommandModeFromButtonModel(pushButtonModel, out var staticCommandMode))
                            {
                                continue;
                            }
                            yield return (pushButtonModel.Identifier, staticCommandMode);
                            break;
                        }
                    // A split button may carry its own static command. That command is yielded
                    // before its children's, so its mode appears first.
                    case SplitButtonModel splitButtonModel:
                        {
                            if (TryGetStaticCommandModeFromButtonModel(splitButtonModel, out var staticCommandMode))
                            {
                                yield return (splitButtonModel.Identifier, staticCommandMode);
                            }

                            // The recursion goes only one level deep because PushButtons holds
                            // only PushButtonModel items, which the first case handles.
                            foreach (var pushButtonModel in GetStaticCommandModes(splitButtonModel.PushButtons))
                            {
                                yield return pushButtonModel;
                            }
                            break;
                        }
                    case StackedButtonsModel stackedButtonsModel:
                        {
                            foreach (var pushButtonModel in GetStaticCommandModes(stackedButtonsModel.PushButtons))
                            {
                                yield return pushButtonModel;
                            }
                            break;
                        }
                    default:
                        {
                            // Any other PanelItemModel subclass, or a null item, lands here.
                            // Because the method is an iterator, the exception surfaces during
                            // enumeration.
                            throw new ArgumentOutOfRangeException(nameof(panelItemModel), panelItemModel?.GetType(), null);
                        }
                }
            }
        }
    }
}
