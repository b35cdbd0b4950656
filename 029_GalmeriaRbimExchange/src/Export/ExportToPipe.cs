/*
 * Exports the active document's model to the pipe export service, following the same flow as the
 * file export but without a path step. Project settings are loaded first. Extraction and sending
 * then run inside the ContentRendered handler of a modal progress window. The handler's finally
 * block closes the window, which ends ShowDialog, and Invoke returns the result the handler
 * captured; it stays Cancelled when the handler exits on cancellation.
 */
using System;
using Galmeria.RbimExchange.Export.Services.Interfaces;
using Galmeria.RBim.RPlatform.Exceptions;
using Galmeria.RBim.RPlatform.General;
using Galmeria.RBim.ProjectSettings;
using Galmeria.RBim.RPlatform.Geometry;
using NamedPipeWrapper;
using System.Runtime.InteropServices;
using Galmeria.RbimExchange.Export.Services;
using Galmeria.RbimExchange.Import.ProgressWindow;
using Galmeria.RbimExchange.Resources;

namespace Galmeria.RbimExchange.Export
{
    public sealed class ExportToPipe : ICommand
    {
        private IModelProvider _modelProvider;
        private IExportToPipeService _exportToPipeService;

        public ExportToPipe(IModelProvider modelProvider, IExportToPipeService exportToPipeService)
        {
            Guard.ThrowIf.Argument.IsNull(modelProvider, nameof(modelProvider));
            Guard.ThrowIf.Argument.IsNull(exportToPipeService, nameof(exportToPipeService));

            _modelProvider = modelProvider;
            _exportToPipeService = exportToPipeService;
        }

        public CommandResult Invoke(ICommandData commandData)
        {
            Guard.ThrowIf.Argument.IsNull(commandData, nameof(commandData));

            var projectSettingsService = commandData.RevitServices.GetService<IProjectSettingsService>();
            var settings = projectSettingsService.Load(commandData.Document);

            if (settings == null)
            {
                throw new Exception(Strings.ОшибкаЗагрузкиПараметровПроекта);
            }

            var result = CommandResult.Cancelled;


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
                            // This is the progress callback. An empty action invoked at Background
                            // priority waits until the dispatcher has run all queued work of
                            // higher priority, input included, so the window repaints and responds
                            // during extraction.
                            var dispatcher = progressWindow.Dispatcher;

                            Guard.ThrowIf.Variable.IsNull(dispatcher, nameof(dispatcher));

                            dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() => { return; }));
                        },
                        tokenSource.Token);

                    // Cancellation is only observed after extraction returns, and a null model
                    // also counts as cancelled.
                    if (tokenSource.IsCancellationRequested || model == null)
                    {
                        result = CommandResult.Cancelled;
                        return;
                    }

                    // An empty model is reported to the user, yields Failed, and nothing is sent.
                    if (model.IsEmpty())
                    {
                        commandData.Application.ShowTaskDialog(
                            Strings.Ошибка,
                            Strings.МодельНеБудетВыгруженаВПроектеНеОбнаруженыПодходящиеЭлементы);
                        result = CommandResult.Failed;
                        return;
                    }

                    // Unlike the file export, this service receives the progress window itself,
                    // together with the view model and the shared token.
                    _exportToPipeService.ExportModel(model, progressWindow, progressWindowViewModel, tokenSource.Token);

                    result = CommandResult.Success;
                }
                finally
                {
                    // Closing in finally makes ShowDialog return whether the export completes,
                    // exits early or throws.
                    progressWindow.Close();
                }
            };


            progressWindow.ShowDialog();

            return result;
        }

        /// <summary>
        /// Fixed identifier of this command.
        /// </summary>
        public Guid Id => Guid.Parse("1AD230AF-5C59-41ef-9573-80868BAFA03C");
        public string Name => "ExportToPipe";
        public string Text => Strings.ExportToPS;
        public string ToolTip => Strings.ExportModelToPS;

        public string Description => Strings.ExportModelToPS;

        public string HelpUrl => "http://help.example";
    }
}
