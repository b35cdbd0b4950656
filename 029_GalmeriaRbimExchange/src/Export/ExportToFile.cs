/*
 * Exports the active document's model to a file the user chooses, showing a modal progress window
 * while it works. Settings are loaded and a path is chosen first. All later work runs in the
 * window's ContentRendered handler, so it starts once the window is on screen. The handler's
 * finally block closes the window, which ends ShowDialog, and Invoke then returns the result the
 * handler stored. One CancellationTokenSource is shared by the window, the model provider and the
 * export service.
 */
using System;
using System.Linq;
using Galmeria.EBimSerializer.Serialize;
using Galmeria.Geometry.Objects;
using Galmeria.RbimExchange.Export.Services.Interfaces;
using Galmeria.RBim.RPlatform.Exceptions;
using Galmeria.RBim.RPlatform.General;
using Galmeria.RBim.ProjectSettings;
using Galmeria.ValueObjects.Common;
using Galmeria.RBim.RPlatform.Application;
using Galmeria.RBim.RPlatform.Geometry;
using JetBrains.Annotations;
using Galmeria.RbimExchange.Export.Data;
using Galmeria.RbimExchange.Export.Services;
using Galmeria.RbimExchange.Import.ProgressWindow;
using Galmeria.RbimExchange.Resources;

namespace Galmeria.RbimExchange.Export
{
    public sealed class ExportToFile : ICommand
    {
        private readonly IModelProvider _modelProvider;
        private readonly IExportToFileService _exportToFileService;

        public ExportToFile(IModelProvider modelProvider, IExportToFileService exportToFileService)
        {
            Guard.ThrowIf.Argument.IsNull(modelProvider, nameof(modelProvider));
            Guard.ThrowIf.Argument.IsNull(exportToFileService, nameof(exportToFileService));

            _modelProvider = modelProvider;
            _exportToFileService = exportToFileService;
        }

        public CommandResult Invoke(ICommandData commandData)
        {
            string filePath;
            Guard.ThrowIf.Argument.IsNull(commandData, nameof(commandData));

            var projectSettingsService = commandData.RevitServices.GetService<IProjectSettingsService>();
            // Settings are loaded before any window opens, so a document without loadable settings
            // fails with an exception before anything is extracted.
            var settings = projectSettingsService.Load(commandData.Document);

            if (settings == null)
            {
                throw new Exception(Strings.ОшибкаЗагрузкиПараметровПроекта);
            }

            var result = CommandResult.Cancelled;

            // The document title with ".rvt" removed is offered as the file name, so a title
            // "Tower.rvt" gives "Tower". Replace removes every occurrence, not only a trailing
            // one. If no path is returned, result stays Cancelled.
            if (_exportToFileService.TryGetPath(commandData.Document.Title.Replace(".rvt", string.Empty), out filePath))
            {
                var tokenSource = new System.Threading.CancellationTokenSource();
                var progressWindowViewModel = new ProgressWindowViewModel { Message = Strings.ПодготовкаМоделиКЭкспортированию };
                var progressWindow = new ProgressWindow(progressWindowViewModel, tokenSource);

                progressWindow.ContentRendered += (s, e) =>
                {
                    try
                    {
                        var model = _modelProvider.GetModel(
                            commandData.Document,
                            settings.ExtractModelSettings,
                            () =>
                            {
                                // This is the progress callback passed to the model provider.
                                // Invoking an empty action at Input priority blocks until the
                                // dispatcher has run all queued work of higher priority, such as
                                // data binding and rendering. That lets the window repaint while
                                // extraction runs on the same thread.
                                var dispatcher = progressWindow.Dispatcher;

                                Guard.ThrowIf.Variable.IsNull(dispatcher, nameof(dispatcher));

                                dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Input, new Action(() => { return; }));
                            },
                            tokenSource.Token);

                        // A cancel request is seen only after extraction returns, and a null model
                        // is treated the same way.
                        if (tokenSource.IsCancellationRequested || model == null)
                        {
                            result = CommandResult.Cancelled;
                            return;
                        }

                        // An empty model is reported to the user and gives Failed instead of an
                        // empty file.
                        if (model.IsEmpty())
                        {
                            commandData.Application.ShowTaskDialog(
                                Strings.Ошибка,
                                Strings.МодельНеБудетВыгруженаВПроектеНеОбнаруженыПодходящиеЭлементы);
                            result = CommandResult.Failed;
                            return;
                        }

                        progressWindowViewModel.IsIndeterminate = false;
                        // The bar becomes determinate with a maximum of the total element count
                        // minus one. Two levels holding 3+1 and 2+0 graphic and spatial elements
                        // give 6 − 1 = 5.
                        progressWindowViewModel.MaxValue = model.Building.Levels.Sum(l => l.GraphicElements.Count + l.SpatialElements.Count) - 1;
                        _exportToFileService.ExportModel(model, filePath, progressWindowViewModel, tokenSource.Token);

                        result = CommandResult.Succeeded;
                    }
                    finally
                    {
                        // Closing in finally also runs when extraction or export throws, so
                        // ShowDialog returns in that case too.
                        progressWindow.Close();
                    }
                };

                progressWindow.ShowDialog();

                return result;
            }

            return result;
        }

        private void DispatcherTimerOnTick(ProgressWindow progressWindow)
        {
            var dispatcher = progressWindow.Dispatcher;

            Guard.ThrowIf.Variable.IsNull(dispatcher, nameof(dispatcher));

            dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() => { return; }));
        }

        public Guid Id => Guid.Parse("2224816C-32E6-4E8C-B253-652F82520790");
        public string Name => "ExportToFile";
        public string Text => Strings.ЭкспортВФайл;
        public string ToolTip => Strings.ЭкспортМоделиВФайл;

        public string Description => Strings.ЭкспортМоделиВФайл;

        public string HelpUrl => "http://help.example";
    }
}
