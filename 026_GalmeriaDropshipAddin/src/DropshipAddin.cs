/*
 * Revit external application that, on startup, creates a ribbon tab and a panel of buttons for the
 * export, import and project-settings commands, plus an optional test button that throws. Each
 * button is built from a throwaway command instance. Its inner command supplies the name, text,
 * tooltip, description and help link, and its configuration decides images, availability checker
 * and help resolution. The button points Revit at the command's assembly file and full type name,
 * so Revit creates its own instance when the button is pressed. The throwing button appears only
 * when a flag file sits beside the add-in assembly.
 */
namespace Galmeria.DropshipAddin {
	using System;
	using System.IO;
	using System.Reflection;

	using Autodesk.Revit.Attributes;
	using Autodesk.Revit.UI;
	using Autodesk.Revit.UI.Events;

	using Galmeria.Dropship.Resources;
	using Galmeria.DropshipAddin.AvailabilityChecker;
	using Galmeria.DropshipAddin.Commands;
	using Galmeria.Extensions;
	using Galmeria.RBim.ProjectSettings.Command;
	using Galmeria.RBim.RPlatform.Application;
	using Galmeria.RBim.RPlatform.General;
	using Galmeria.RPlatform.Realization.General;

	using OS;

	/// <summary>
	/// Внешняя программа.
	/// </summary>
	public sealed class DropshipApplication : IExternalApplication
	{
		#region Конструкторы

		/// <summary>
		/// Конструктор.
		/// </summary>
		public DropshipApplication()
		{
			// Runs before OnStartup, so code reading the shared application information sees the
			// version; RevitVersionProvider returns a fixed string.
			ApplicationInformation.Instance.RevitVersion = RevitVersionProvider.Version;
		}

		#endregion

		#region Методы

		/// <summary>
		/// Запуск программы.
		/// </summary>
		/// <param name="application">Приложение.</param>
		/// <returns>Результат.</returns>
		public Result OnStartup(UIControlledApplication application)
		{
			// The tab and the panel below share the same localized title.
			var tabName = Strings.ИнженерныйBim;
			application.CreateRibbonTab(tabName);
			CreateBimPanel(application, tabName);
			return Result.Succeeded;
		}

		/// <summary>
		/// Создает панель Инженерный BIM.
		/// </summary>
		/// <param name="application">Приложение.</param>
		/// <param name="tabName">Название таба.</param>
		private void CreateBimPanel(UIControlledApplication application, string tabName)
		{
			var panel = application.CreateRibbonPanel(tabName, Strings.ИнженерныйBim);

			// These instances exist only to read metadata for the buttons; on a click Revit
			// creates its own instance from the class name.
			var exportToFileCommand = CreateCommandInstance<ExportToFileCommand>();
			var exportToPipeCommand = CreateCommandInstance<ExportToPipeCommand>();
			var importFromFileCommand = CreateCommandInstance<ImportFromFileCommand>();
			var importFromPipeCommand = CreateCommandInstance<ImportFromPipeCommand>();
			var projectSettingsCommand = CreateCommandInstance<ProjectSettingsCommand>();

			// Always constructed, but it reaches the panel only when the flag file exists.
			var exceptionCommand = CreateCommandInstance<ExceptionCommand>();

			// Buttons appear on the panel in the order they are added here.
			AddCommandToPanel(exportToFileCommand, panel);
			AddCommandToPanel(exportToPipeCommand, panel);
			AddCommandToPanel(importFromFileCommand, panel);
			AddCommandToPanel(importFromPipeCommand, panel);
			AddCommandToPanel(projectSettingsCommand, panel);

			AddTestCommands(exceptionCommand, panel);
		}

		private static void AddTestCommands(IGalmeriaRevitCommand exceptionCommand, RibbonPanel panel)
		{
			// Location is the path of the loaded add-in DLL; its directory is where the optional
			// flag file is looked for.
			var componentPath = Assembly.GetExecutingAssembly().Location;
			// ReSharper disable once AssignNullToNotNullAttribute
			var directory = Path.GetDirectoryName(componentPath);
			var showExceptionButtonFlagFile = Path.Combine(directory, "ShowExceptionButton.txt");
			// Only the file's existence matters; its content is never read.
			if (File.Exists(showExceptionButtonFlagFile))
			{
				AddCommandToPanel(exceptionCommand, panel);
			}
		}

		/// <summary>
		/// The new() constraint creates each command through its parameterless constructor, the
		/// same one Revit uses when the button is pressed.
		/// </summary>
		private static T CreateCommandInstance<T>() where T : IGalmeriaRevitCommand, new()
		{
			return new T();
		}

		/// <summary>
		/// Создает кнопку и размещает ее на ленте.
		/// </summary>
		/// <param name="revitCommand">Команда Revit.</param>
		/// <param name="panel">Панель на ленте Revit.</param>
		private static void AddCommandToPanel(IGalmeriaRevitCommand revitCommand, RibbonPanel panel)
		{
			var buttonData = CreateButton(revitCommand);
			panel.AddItem(buttonData);
		}

		/// <summary>
		/// Создает кнопку для команды Revit.
		/// </summary>
		/// <param name="revitCommand">Команда Revit.</param>
		/// <returns>Кнопка.</returns>
		private static PushButtonData CreateButton(
			IGalmeriaRevitCommand revitCommand)
		{
			// Name, texts and help link come from the wrapped operation, not from the Revit
			// command class.
			var command = revitCommand.InnerCommand;
			var commandDirectory = Assembly.GetExecutingAssembly().GetDirectory();
			// The assembly path joins the add-in directory with the command's assembly name plus
			// ".dll". The command class must therefore live in a DLL named after its assembly in
			// that same folder.
			var pushButtonData = new PushButtonData(
				command.Name,
				CommandPanelTextFormatter.FormatTextWithPreposition(command.Text),
				commandDirectory + "\\" + revitCommand.GetType().Assembly.GetName().Name + ".dll",
				revitCommand.GetType().FullName);
			pushButtonData.ToolTip = command.ToolTip;
			pushButtonData.LongDescription = command.Description;
			// Null when the configuration names no checker type.
			pushButtonData.AvailabilityClassName = revitCommand.Configuration.AvailabilityCheckerType?.FullName;
			if (revitCommand.Configuration.EnabledImages)
			{
				pushButtonData.Image = CommandImageSourceHelper.GetSmallImageSource(command);
				pushButtonData.LargeImage = CommandImageSourceHelper.GetLargeImageSource(command);
                // With images enabled, this overrides the configured checker with
                // ProjectAvailabilityChecker, limiting the button to open project documents.
                // ExceptionCommand turns images off and so keeps its configured value.
                pushButtonData.AvailabilityClassName = typeof(ProjectAvailabilityChecker).FullName;
			}

            // With UseHelpDocument the link is combined with the local documentation folder;
            // otherwise it is used as given.
            var resolveHelpUrl = revitCommand.Configuration.UseHelpDocument
                                     ? PathCombiner.Combine(ApplicationInformation.Instance.DocFolder, command.HelpUrl)
                                     : command.HelpUrl;

            // Both cases are passed as a URL help type, so contextual help on the button opens the
            // resolved link.
            var help = new ContextualHelp(ContextualHelpType.Url, resolveHelpUrl);
			pushButtonData.SetContextualHelp(help);

			return pushButtonData;
		}

		/// <summary>
		/// Выгрузка программы.
		/// </summary>
		/// <param name="application">Приложение.</param>
		/// <returns>Результат.</returns>
		public Result OnShutdown(UIControlledApplication application)
		{
			// Nothing is released on shutdown.
			return Result.Succeeded;
		}

		#endregion
	}

	/// <inheritdoc />
	[Transaction(TransactionMode.ReadOnly)]
	[Regeneration(RegenerationOption.Manual)]
	public sealed class ExceptionCommand : GalmeriaRevitCommand
	{
		/// <inheritdoc />
		public ExceptionCommand()
			: base(new ThrowExceptionCommand(), RevitServices.Instance)
		{
			// Unlike the other commands, this one changes its configuration after creating it.
			Configuration = new CommandConfiguration();
			// With images off, CreateButton skips icon lookup and the project-only availability
			// override for this button.
			Configuration.EnabledImages = false;
		}

		/// <inheritdoc />
		public override CommandConfiguration Configuration { get; }
	}

	/// <inheritdoc />
	public sealed class ThrowExceptionCommand : ICommand
	{
		/// <inheritdoc />
		public Guid Id => Guid.Parse("{D02A5750-F1E5-47C0-ACE4-DA01D0A04B61}");

		/// <inheritdoc />
		public string Name => "ThrowExceptionCommand";

		/// <inheritdoc />
		public string Text => "Throw Exception";

		/// <inheritdoc />
		public string ToolTip => "Throw Exception";

		/// <inheritdoc />
		public string Description => "Throw Exception";

		/// <inheritdoc />
		public string HelpUrl => "http://help.example";

		/// <inheritdoc />
		public CommandResult Invoke(ICommandData commandData)
		{
			// Always throws, so pressing the test button drives the command base through a failing
			// operation.
			throw new Exception("Test Revit throw exception");
		}
	}
}
