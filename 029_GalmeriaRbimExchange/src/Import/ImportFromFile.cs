/*
 * A command that imports a model from a user-chosen .rbim file into the current document. It first
 * checks that the project settings name a families folder, then shows an open-file dialog and
 * reads the file as text. An empty file is rejected. Deserialization and the import service run
 * inside a modal progress window that shares a cancellation token source with the command. The
 * window closes itself when that work ends, and the command then reports success.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Threading;
using Galmeria.Common.Guard;
using Galmeria.EBimSerializer.Serialize.Serializers;
using Galmeria.Extensions;
using Galmeria.RBim.ProjectSettings;
using Galmeria.RBim.RPlatform.Application;
using Galmeria.RBim.RPlatform.General;
using Galmeria.RbimExchange.Import.ProgressWindow;
using Galmeria.RbimExchange.Resources;
using Microsoft.Win32;

namespace Galmeria.RbimExchange.Import
{
    public sealed class ImportFromFile : ICommand
    {
        private readonly ImportServiceFactory _importServiceFactory;
        private readonly ProjectSettingsProvider _projectSettingsProvider;
        private readonly IBugSender _bugSender;

        public ImportFromFile(ImportServiceFactory importServiceFactory, ProjectSettingsProvider projectSettingsProvider, IBugSender bugSender)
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

            var openFileDialog = new OpenFileDialog { Filter = @"BIM files (*.rbim) | *.rbim" };
            // ShowDialog returns a nullable bool, so a cancelled or dismissed dialog (false or
            // null) ends the command as failed.
            if (openFileDialog.ShowDialog() != true)
            {
                return CommandResult.Failed;
            }

            var fileLoader = new FileLoader();
            var data = fileLoader.Load(openFileDialog.FileName);

            if (data.IsEmpty())
            {
                commandData.Application.ShowTaskDialog(Strings.Ошибка, Strings.ВыбранныйФайлПуст);
                return CommandResult.Failed;
            }

            var tokenSource = new System.Threading.CancellationTokenSource();
            var progressWindowViewModel = new ProgressWindowViewModel(0, 1, Strings.ЧтениеФайла, true);
            var progressWindow = new ProgressWindow.ProgressWindow(progressWindowViewModel, tokenSource);
            var importService = _importServiceFactory.Create();
            // The work runs once the window has rendered, so the progress UI is visible first. It
            // runs on the window's UI thread while ShowDialog below blocks.
            progressWindow.ContentRendered += (s, e) =>
            {
                try
                {
                    var messageHandler = new DeserializeResultMessageHandler(commandData.Application, _bugSender);
                    var serializer = new ModelSerializer(new ProfileSerializer(), new GraphicSerializer(), new ModelFormatter(), new ModelVersionUpdater());
                    // A null model ends the work with nothing imported; the window still closes
                    // through finally.
                    var model = serializer.Deserialize(data, tokenSource.Token, messageHandler);
                    if (model == null)
                    {
                        return;
                    }

                    var document = commandData.Document;
                    importService.Execute(model, document, progressWindowViewModel, tokenSource.Token, familiesFolder);
                }
                finally
                {
                    // Closing in finally lets ShowDialog return even when deserialization or
                    // import throws.
                    progressWindow.Close();
                }
            };
            // The dialog's owner is set to whatever window is in the foreground before it is
            // shown.
            var windowInteropHelper = new WindowInteropHelper(progressWindow){ Owner = GetForegroundWindow() };
            progressWindow.ShowDialog();

            // Succeeded is returned once the dialog closes, whatever the import outcome.
            return CommandResult.Succeeded;
        }

        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        /// <summary>
        /// A fixed GUID, so the command's identity stays the same across sessions.
        /// </summary>
        public Guid Id => Guid.Parse("6E84345C-8D90-43DA-AF70-AD1F6FE5BC6F");

        public string Name => @"ImportFromFile";

        public string Text => Strings.ИмпортИзФайла;

        public string ToolTip => Strings.ИмпортМоделиИзФайла;

        public string Description => Strings.ИмпортМоделиИзФайла;

        public string HelpUrl => @"http://help.example";
    }
}
