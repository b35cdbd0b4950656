/*
 * A command that imports a model sent as a string over a named pipe. After the families-folder
 * check, it starts a pipe client whose message handler treats a fixed handshake message as
 * "connected" and any other message as the model payload, then stops the client. The pipe callback
 * and the progress window's work share the connectionEstablished and data locals through closures.
 * Once the window has rendered, the work waits for the handshake and replies with its own message.
 * It then waits for the payload, deserializes it, and runs the import with determinate progress.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using Galmeria.EBimSerializer.Serialize.Serializers;
using Galmeria.Extensions;
using Galmeria.RBim.ProjectSettings;
using Galmeria.RBim.RPlatform.Application;
using Galmeria.RBim.RPlatform.General;
using Galmeria.RbimExchange.Import.ProgressWindow;
using Galmeria.RbimExchange.Resources;
using NamedPipeWrapper;

namespace Galmeria.RbimExchange.Import
{
    public sealed class ImportFromPipe : ICommand
    {
        private readonly ImportServiceFactory _importServiceFactory;
        private readonly ProjectSettingsProvider _projectSettingsProvider;
        private readonly IBugSender _bugSender;

        public ImportFromPipe(ImportServiceFactory importServiceFactory, ProjectSettingsProvider projectSettingsProvider, IBugSender bugSender)
        {
            Guard.ThrowIf.Argument.IsNull(importServiceFactory, nameof(importServiceFactory));
            Guard.ThrowIf.Argument.IsNull(projectSettingsProvider, nameof(projectSettingsProvider));
            Guard.ThrowIf.Argument.IsNull(bugSender, nameof(bugSender));

            _importServiceFactory = importServiceFactory;
            _projectSettingsProvider = projectSettingsProvider;
            _bugSender = bugSender;
        }

        public CommandResult Invoke(ICommandData commandData)
        {
            Guard.ThrowIf.Argument.IsNull(commandData, nameof(commandData));

            var projectSettings = _projectSettingsProvider.Get(commandData);
            var familiesFolder = projectSettings.PathToFamiliesFolder;
            if (familiesFolder.IsEmpty())
            {
                var messageError = Strings.НеЗаданаПапкаДляСоздаваемыхСемейств_ВыберитеПапкуВПараметрахПроекта;
                commandData.Application.ShowTaskDialog(Strings.Ошибка, messageError);
                return CommandResult.Failed;
            }

            var client = new NamedPipeClient<string>("ProjectStudioToRevitPipe");
            bool connectionEstablished = false;
            string data = null;
            // The handshake message only sets the flag. The first other message becomes the
            // payload and ends the connection.
            client.ServerMessage += (connection, message) =>
            {
                if (message.Equals("FromPs"))
                {
                    connectionEstablished = true;
                    return;
                }

                data = message;
                client.Stop();
            };
            client.Start();
            var progressWindowViewModel = new ProgressWindowViewModel(0, 1, Strings.ОжиданиеСоенинения, true);
            var tokenSource = new System.Threading.CancellationTokenSource();
            var progressWindow = new ProgressWindow.ProgressWindow(progressWindowViewModel, tokenSource);
            var importService = _importServiceFactory.Create();
            progressWindow.ContentRendered += (s, e) =>
            {
                try
                {
                    // Each pass sleeps 10 ms and then pumps the dispatcher at Background priority.
                    // This keeps the window responsive, so its cancel action can set the token
                    // that ends the wait.
                    while (!connectionEstablished && !tokenSource.IsCancellationRequested)
                    {
                        var dispatcher = progressWindow.Dispatcher;
                        Guard.ThrowIf.Variable.IsNull(dispatcher, nameof(dispatcher));
                        System.Threading.Thread.Sleep(10);
                        dispatcher.Invoke(DispatcherPriority.Background, new Action(() => { }));
                    }

                    // The reply is sent only if the wait ended through the handshake rather than
                    // through cancellation.
                    if (!tokenSource.IsCancellationRequested)
                    {
                        client.PushMessage("FromRevit");
                    }

                    // If the first wait was cancelled, data is still null. This loop then runs
                    // once, sees the cancellation, stops the client and returns.
                    while (data == null)
                    {
                        var dispatcher = progressWindow.Dispatcher;
                        Guard.ThrowIf.Variable.IsNull(dispatcher, nameof(dispatcher));
                        System.Threading.Thread.Sleep(10);
                        dispatcher.Invoke(DispatcherPriority.Background, new Action(() => { }));
                        if (tokenSource.IsCancellationRequested)
                        {
                            client.Stop();
                            return;
                        }
                    }

                    var messageHandler = new DeserializeResultMessageHandler(commandData.Application, _bugSender);
                    var serializer = new ModelSerializer(new ProfileSerializer(), new GraphicSerializer(), new ModelFormatter(), new ModelVersionUpdater());
                    var model = serializer.Deserialize(data, tokenSource.Token, messageHandler);
                    if (model == null)
                    {
                        return;
                    }

                    // Progress switches to determinate only once the item count is known. For
                    // example, 3 connectors and 10 elements give a maximum of 13.
                    progressWindowViewModel.IsIndeterminate = false;
                    progressWindowViewModel.MaxValue = model.Connectors.Count + model.Elements.Count;
                    var document = commandData.Document;
                    importService.Execute(model, document, progressWindowViewModel, tokenSource.Token, familiesFolder);
                }
                finally
                {
                    progressWindow.Close();
                }
                // Runs only when the try block ends without returning or throwing.
                client.Stop();
            };
            progressWindow.ShowDialog();

            // Succeeded is returned after the dialog closes, even if the import was cancelled or
            // the model failed to deserialize.
            return CommandResult.Succeeded;
        }

        public Guid Id => Guid.Parse("FD518521-E0A9-484d-99AB-F0BDF556701A");

        public string Name => @"ImportFromPipe";

        public string Text => Strings.ImportFromPSPipe;

        public string ToolTip => Strings.ImportModelFromPSPipe;

        public string Description => Strings.ImportModelFromPSPipe;

        public string HelpUrl => @"http://help.example";
    }
}
