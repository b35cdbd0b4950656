/*
 * Builds Revit ribbon tabs, panels and buttons from each registered plugin's user interface model
 * and records which command type each button runs. Register validates a registration and then
 * walks its tabs, panels and items. Every button built takes the next type from the shared command
 * queue, so the queue's order and length decide which type backs which button across all plugins.
 * Each taken type is mapped to its plugin and command model, and ResolveType looks that mapping up
 * later. Registered plugins are enumerated through the handler itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Media.Imaging;
using Telmelia.BIM.Revit.Api.Converter;
using Telmelia.BIM.Revit.PluginModels;
using Telmelia.BIM.Shared.Logging;

namespace Telmelia.BIM.Revit.PluginHandler
{
    public sealed class PluginHandler : IEnumerable<PluginRegistration>
    {
        private readonly Autodesk.Revit.UI.UIControlledApplication _application;
        /// <summary>
        /// Command types supplied by the caller; one is dequeued per button, and an empty queue
        /// makes Dequeue throw InvalidOperationException.
        /// </summary>
        private readonly Queue<Type> _commandQueue;
        /// <summary>
        /// Keyed by command type, so Dictionary.Add throws if the queue yields the same type twice.
        /// </summary>
        private readonly Dictionary<Type, CommandData> _commandRelations = new Dictionary<Type, CommandData>();
        /// <summary>
        /// Keyed by ConfigurationKey, so two registrations with the same GUID cannot coexist.
        /// </summary>
        private readonly Dictionary<Guid, PluginRegistration> _pluginRegistrations = new Dictionary<Guid, PluginRegistration>();

        public PluginHandler(Autodesk.Revit.UI.UIControlledApplication application, Queue<Type> commandQueue)
        {
            _application = application ?? throw new ArgumentNullException(nameof(application));
            _commandQueue = commandQueue ?? throw new ArgumentNullException(nameof(commandQueue));
        }

        public void Register(PluginRegistration pluginRegistration)
        {
            if (pluginRegistration == null)
            {
                throw new ArgumentNullException(nameof(pluginRegistration));
            }

            if (!Directory.Exists(pluginRegistration.RootDirectory))
            {
                throw new DirectoryNotFoundException(pluginRegistration.RootDirectory);
            }

            if (_pluginRegistrations.ContainsKey(pluginRegistration.ConfigurationKey))
            {
                throw new InvalidOperationException($"{nameof(PluginRegistration)} with key {pluginRegistration.ConfigurationKey:B} is already registered.");
            }

            // Captions are translated into the culture of the Revit session's language;
            // untranslated captions fall back to generated GUID strings further down.
            var languageModelReader = new TranslationModelReader(LanguageTypeToCultureInfoConverter.Convert(_application.ControlledApplication.Language));
            foreach (var tabModel in pluginRegistration.Model.UserInterfaceModel.Tabs)
            {
                CreateTabFromTabModel(pluginRegistration, tabModel, languageModelReader);
            }

            // The plugin is recorded only after all its tabs are built. An exception while
            // building leaves it out of the enumeration, but ribbon items and command mappings
            // created before the exception stay.
            _pluginRegistrations.Add(pluginRegistration.ConfigurationKey, pluginRegistration);
        }

        private void CreateTabFromTabModel(PluginRegistration pluginRegistration, TabModel tabModel, TranslationModelReader languageModelReader)
        {
            // A tab without a translation gets a random 32-digit GUID caption, which its panels
            // then use as their tab name.
            if (!languageModelReader.TryGetTranslation(tabModel.Caption, out var translatedTabCaption))
            {
                translatedTabCaption = Guid.NewGuid().ToString("N");
            }

            // A failure to create the tab is logged rather than thrown, and panel creation below
            // still targets this caption.
            try
            {
                _application.CreateRibbonTab(translatedTabCaption);
            }
            catch (Exception exception)
            {
                LoggerSingleton.Instance.AddException(exception);
            }

            foreach (var panelModel in tabModel.Panels)
            {
                // Each panel gets a fresh internal name, so equal captions never collide; the
                // translated caption, or this name, is only the visible title.
                var panelName = Guid.NewGuid().ToString("N");

                if (!languageModelReader.TryGetTranslation(panelModel.Caption, out var translatedPanelCaption))
                {
                    translatedPanelCaption = panelName;
                }

                var panel = _application.CreateRibbonPanel(translatedTabCaption, panelName);
                panel.Title = translatedPanelCaption;

                foreach (var panelItemModel in panelModel.Items)
                {
                    switch (panelItemModel)
                    {
                        case PushButtonModel pushButtonModel:
                            var pushButtonData = CreateButtonFromButtonModel(pluginRegistration, pushButtonModel, languageModelReader);
                            // AddItem returns a general RibbonItem; anything other than a
                            // PushButton stops registration.
                            if (!(panel.AddItem(pushButtonData) is Autodesk.Revit.UI.PushButton pushButton))
                            {
                                throw new InvalidCastException("New panel item is no PushButton");
                            }

                            FillButtonFromButtonModel(pluginRegistration, pushButtonModel, pushButton, languageModelReader);
                            break;

                        case SplitButtonModel splitButtonModel:
                            // The split model itself describes the first, default button, and that
                            // button's caption also becomes the split button's text.
                            var firstPushButtonData = CreateButtonFromButtonModel(pluginRegistration, splitButtonModel, languageModelReader);
                            var splitButtonData = new Autodesk.Revit.UI.SplitButtonData(Guid.NewGuid().ToString("N"), firstPushButtonData.Text);
                            if (!(panel.AddItem(splitButtonData) is Autodesk.Revit.UI.SplitButton splitButton))
                            {
                                throw new InvalidCastException("New panel item is no SplitButton");
                            }

                            SetContextualHelp(splitButton, splitButtonModel);

                            var firstPushButton = splitButton.AddPushButton(firstPushButtonData);
                            if (!(firstPushButton is Autodesk.Revit.UI.PushButton))
                            {
                                throw new InvalidCastException("New panel item is no PushButton");
                            }

                            splitButton.CurrentButton = firstPushButton;
                            // Turning synchronization off keeps the first button as the face of
                            // the split button instead of switching to the last one used.
                            splitButton.IsSynchronizedWithCurrentItem = false;
                            FillButtonFromButtonModel(pluginRegistration, splitButtonModel, firstPushButton, languageModelReader);

                            // Each sub-button consumes its own queue type, after the type taken
                            // for the first button.
                            foreach (var subPushButtonModel in splitButtonModel.PushButtons)
                            {
                                var subPushButtonData = CreateButtonFromButtonModel(pluginRegistration, subPushButtonModel, languageModelReader);
                                var subPushButton = splitButton.AddPushButton(subPushButtonData);
                                if (!(subPushButton is Autodesk.Revit.UI.PushButton))
                                {
                                    throw new InvalidCastException("New panel item is no PushButton");
                                }

                                FillButtonFromButtonModel(pluginRegistration, subPushButtonModel, subPushButton, languageModelReader);

                                if (subPushButtonModel.IsFollowedBySplitter)
                                {
                                    splitButton.AddSeparator();
                                }
                            }

                            break;

                        case StackedButtonsModel stackedButtonsModel:
                            var dataItems = new List<Autodesk.Revit.UI.PushButtonData>();
                            // Buttons are collected until three are pending, then added as a
                            // stack; a final remainder of one is added as a plain item and a
                            // remainder of two as a two-item stack. For five buttons, i=2 stacks
                            // models 0 to 2 and i=4 stacks models 3 and 4.
                            for (var i = 0; i < stackedButtonsModel.PushButtons.Count; i++)
                            {
                                var lastData = (i == stackedButtonsModel.PushButtons.Count - 1);

                                dataItems.Add(CreateButtonFromButtonModel(pluginRegistration, stackedButtonsModel.PushButtons[i], languageModelReader));

                                IList<Autodesk.Revit.UI.RibbonItem> ribbonItemStack;
                                var count = dataItems.Count;
                                switch (count) // count of needed entries
                                {
                                    case 1:
                                        // Inside this switch, continue moves to the next loop
                                        // iteration, leaving the data pending until a third button
                                        // arrives or the list ends.
                                        if (!lastData) continue;
                                        ribbonItemStack = new List<Autodesk.Revit.UI.RibbonItem> { panel.AddItem(dataItems[0]) };
                                        dataItems.Clear();
                                        break;

                                    case 2:
                                        if (!lastData) continue;
                                        ribbonItemStack = panel.AddStackedItems(dataItems[0], dataItems[1]);
                                        dataItems.Clear();
                                        break;

                                    case 3:
                                        ribbonItemStack = panel.AddStackedItems(dataItems[0], dataItems[1], dataItems[2]);
                                        dataItems.Clear();
                                        break;

                                    default:
                                        throw new Exception("Invalid 'StackedButtonsModel'.");
                                }

                                for (var j = 0; j < ribbonItemStack.Count; j++)
                                {
                                    if (ribbonItemStack[j] is Autodesk.Revit.UI.RibbonButton ribbonButton)
                                    {
                                        // Maps stack position j back to its model. The stack ends
                                        // at model i, so it starts at i+1-count; with i=4 and
                                        // count=2, j=0 gives 3 and j=1 gives 4.
                                        var modelIndex = (i + 1) - count + j;
                                        var pushButtonModel = stackedButtonsModel.PushButtons[modelIndex];
                                        FillButtonFromButtonModel(pluginRegistration, pushButtonModel, ribbonButton, languageModelReader);
                                    }
                                }
                            }

                            break;

                        default:
                            // Unknown item model types stop registration; a null item also lands
                            // here, because no type pattern matches null.
                            throw new ArgumentOutOfRangeException(nameof(panelItemModel), panelItemModel?.GetType(), null);
                    }

                    // The separator follows the whole item, after any stack or split button.
                    if (panelItemModel.IsFollowedBySplitter)
                    {
                        panel.AddSeparator();
                    }
                }
            }
        }

        private Autodesk.Revit.UI.PushButtonData CreateButtonFromButtonModel(PluginRegistration pluginRegistration, ButtonModel buttonModel, TranslationModelReader languageModelReader)
        {
            // The type is dequeued before the command lookup, so a failed lookup still consumes
            // it.
            var type = _commandQueue.Dequeue();

            if (!pluginRegistration.Model.Commands.TryGetValue(buttonModel.Command, out var commandModel))
            {
                throw new Exception("Command with id " + buttonModel.Command.ToString("B") + " not found.");
            }

            // Links the type to this plugin's command so ResolveType can find it; a type already
            // linked makes Add throw.
            _commandRelations.Add(type, new CommandData(pluginRegistration, commandModel));

            // An empty identifier is replaced by a random GUID, whose string also serves as the
            // caption fallback.
            var identifier = buttonModel.Identifier.Equals(Guid.Empty) ? Guid.NewGuid() : buttonModel.Identifier;
            var identifierString = identifier.ToString("N");

            if (!languageModelReader.TryGetTranslation(buttonModel.Caption, out var translatedButtonCaption))
            {
                translatedButtonCaption = identifierString;
            }

            // Revit loads the command class by assembly path and full name, and the same class is
            // named as the availability class.
            return new Autodesk.Revit.UI.PushButtonData(identifierString, translatedButtonCaption, type.Assembly.Location, type.FullName)
            {
                AvailabilityClassName = type.FullName
            };
        }

        private void FillButtonFromButtonModel(PluginRegistration pluginRegistration, ButtonModel buttonModel, Autodesk.Revit.UI.RibbonButton ribbonButton, TranslationModelReader languageModelReader)
        {
            // Image files are taken as absolute paths or relative to the plugin root; any not
            // found are skipped and the button keeps its default.
            var pathBuilder = new PathBuilder();

            if (pathBuilder.BuildFilename(pluginRegistration.RootDirectory, buttonModel.SmallImageFilename, out var taskbarImageFilename))
            {
                // Path.GetFullPath makes the resolved path absolute, as new Uri with a plain path
                // needs.
                ribbonButton.Image = new BitmapImage(new Uri(Path.GetFullPath(taskbarImageFilename)));
            }

            if (pathBuilder.BuildFilename(pluginRegistration.RootDirectory, buttonModel.LargeImageFilename, out var optionBarImageFilename))
            {
                ribbonButton.LargeImage = new BitmapImage(new Uri(Path.GetFullPath(optionBarImageFilename)));
            }

            // The tooltip is set only when a translation exists, with no GUID fallback.
            if (languageModelReader.TryGetTranslation(buttonModel.ToolTip, out var translatedItemToolTip))
            {
                ribbonButton.ToolTip = translatedItemToolTip;
            }

            if (pathBuilder.BuildFilename(pluginRegistration.RootDirectory, buttonModel.TooltipImageFilename, out var toolTipImageFilename))
            {
                ribbonButton.ToolTipImage = new BitmapImage(new Uri(Path.GetFullPath(toolTipImageFilename)));
            }

            SetContextualHelp(ribbonButton, buttonModel);
        }

        private void SetContextualHelp(Autodesk.Revit.UI.RibbonButton ribbonButton, ButtonModel buttonModel)
        {
            // Both help kinds may be set; the URL is applied first and the CHM file second.
            if (!string.IsNullOrEmpty(buttonModel.ContextHelpUri))
            {
                ribbonButton.SetContextualHelp(new Autodesk.Revit.UI.ContextualHelp(Autodesk.Revit.UI.ContextualHelpType.Url, buttonModel.ContextHelpUri));
            }

            if (!string.IsNullOrEmpty(buttonModel.ContextHelpChm))
            {
                ribbonButton.SetContextualHelp(new Autodesk.Revit.UI.ContextualHelp(Autodesk.Revit.UI.ContextualHelpType.ChmFile, buttonModel.ContextHelpChm));
            }
        }

        /// <summary>
        /// Finds the plugin and command model that a button's command type was built for; a type
        /// never mapped throws.
        /// </summary>
        public CommandData ResolveType(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            if (_commandRelations.TryGetValue(type, out var commandData))
            {
                return commandData;
            }

            throw new Exception("Unable to resolve type '" + type.Name + "'");
        }

        public IEnumerator<PluginRegistration> GetEnumerator()
        {
            // Order follows the dictionary's enumeration, which is not guaranteed to be
            // registration order.
            return _pluginRegistrations.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
