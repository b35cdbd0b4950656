/*
 * Implements a command that gathers version, user and environment details and shows them in an
 * info dialog together with a third-party license list. Labels are translated in field
 * initializers when the command object is created. Execute reads the executing assembly's file
 * version info, the add-in name, the Revit user name and language, and the configured API path. It
 * then builds an info view model, a legal-notes view model and a dialog view model that wraps
 * both. It reports success once the dialog call returns.
 */
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Telmelia.Framework.Translation;
using Telmelia.BIM.Revit.Api.Commands;
using Telmelia.BIM.Revit.Api.Converter;
using Telmelia.BIM.Shared.Dialogs;
using Telmelia.BIM.Shared.Dialogs.Models;
using Telmelia.BIM.Shared.Dialogs.ViewModels;
using Telmelia.BIM.Shared.Translations;
using Telmelia.Framework.LegalNotes;

namespace Telmelia.BIM.Revit.Commands.General
{
	public sealed class LicenseCommand : IRevitCommand
	{
		/// <summary>
		/// Field initializers run on construction, so these labels use whatever translation
		/// language is active when the command object is created.
		/// </summary>
		private readonly string _textTitle = GlobalTranslation.Instance.Tx("Information");
		private readonly string _fileVersionTitle = GlobalTranslation.Instance.Tx("Runtime-Dateiversion: ");
		private readonly string _productVersionTitle = GlobalTranslation.Instance.Tx("Runtime-Produktversion: ");
		private readonly string _licenseInformation = GlobalTranslation.Instance.Tx("Lizenzinformationen:");
		private readonly string _userTitle = GlobalTranslation.Instance.Tx("Benutzer: ");
		private readonly string _directoryTitle = GlobalTranslation.Instance.Tx("Verzeichnis: ");
		private readonly string _programNameTitle = GlobalTranslation.Instance.Tx("Programm: ");
		private readonly string _languageTitle = GlobalTranslation.Instance.Tx("Sprache: ");
		private readonly string _legalNotesDialogViewTitle = GlobalTranslation.Instance.Tx("Lizenzen");
		private readonly string _attention = GlobalTranslation.Instance.Tx("Achtung: Dieses Programm ist urheberrechtlich geschützt. Unbefugte Vervielfältigung oder unbefugter Vertrieb des Programms oder eines Teils davon, sind strafbar.");
		private readonly string _logText = GlobalTranslation.Instance.Tx("Log");
		private readonly string _okText = GlobalTranslation.Instance.Tx("Ok");
		private readonly string _legalNotesText = GlobalTranslation.Instance.Tx("Lizenzen");

		/// <summary>
		/// This field is overwritten on every Execute and is used only to build the plugin version
		/// label.
		/// </summary>
		private string _distributionName;

		public RevitCommandResult Execute(RevitCommandParameter parameter)
		{
			if (parameter == null)
			{
				throw new ArgumentNullException(nameof(parameter));
			}

			var fileInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);

			// Despite the variable name, this holds the active add-in's name, which is shown under
			// the program label.
			string pluginDirectory = parameter.UiApplication.ActiveAddInId.GetAddInName();

			string userName = parameter.UiApplication.Application.Username;

			_distributionName = parameter.EnvironmentInformation.Distribution;

			// The distribution name is passed to the translation together with the label template.
			string pluginVersionTitle =
				GlobalTranslation.Instance.Tx($"#1-Pluginversion: ", _distributionName);

            string directory = parameter.EnvironmentSettings.ApiSettings.ApiPath;

			// A null or empty API path is replaced by a translated notice, so that row is never
			// blank.
			if (string.IsNullOrEmpty(directory))
			{
				directory = GlobalTranslation.Instance.Tx("Kein API Pfad gesetzt");
			}

			string revitLanguage = parameter.UiApplication.Application.Language.Convert().ToLanguageLabel();

			var versions = new List<TextWithTitle>();

			// The plugin version row is added only when a distribution version exists; the file,
			// product and Revit version rows always follow in that order.
			if (parameter.EnvironmentInformation.DistributionVersion != null)
			{
				versions.Add(new TextWithTitle(pluginVersionTitle, parameter.EnvironmentInformation.DistributionVersion.ToString()));
			}

			versions.Add(new TextWithTitle(_fileVersionTitle, fileInfo.FileVersion));

			versions.Add(new TextWithTitle(_productVersionTitle, fileInfo.ProductVersion));

			// This title is passed without translation.
			versions.Add(new TextWithTitle("Revit Version:", parameter.UiApplication.Application.VersionBuild));

			var licenseInformation = new List<TextWithTitle>
			{
				new TextWithTitle(_userTitle, userName),
				new TextWithTitle(_directoryTitle, directory),
				new TextWithTitle(_programNameTitle, pluginDirectory),
				new TextWithTitle(_languageTitle, revitLanguage)
			};

			string licenseText = _attention + Environment.NewLine + Environment.NewLine + fileInfo.LegalCopyright;

			var viewModel = new InfoViewModel(_textTitle, _licenseInformation, licenseText);
            
			viewModel.LicenseInformations.AddRange(licenseInformation);
			viewModel.VersionInformations.AddRange(versions);

            var legalNotesViewModel = new LegalNotesViewModel();

			// The list is filled from the license notes registered for the IFC converter
			// application id.
			legalNotesViewModel.ThirdPartyLicense
				.AddRange(new LegalNotesList(ApplictionIdEnum.IFCConverter), true);

			// First() needs at least one entry; it preselects the first license so the legal-notes
			// view opens with a selection.
			legalNotesViewModel.SelectedLicense = legalNotesViewModel.ThirdPartyLicense.First();

			// The same legal-notes dialog model is given both to the info dialog view model and to
			// the factory that shows the dialog.
			var legalNotesDialogViewModel = new LegalNotesDialogViewModel(legalNotesViewModel, _legalNotesDialogViewTitle, _okText);

			var dialogViewModel = new InfoDialogViewModel(_textTitle, viewModel, legalNotesDialogViewModel)
			{
				LogText = _logText,
				LegalNotesText = _legalNotesText,
				OkText = _okText
			};

			InfoDialogViewFactory.ShowDialog(dialogViewModel, legalNotesDialogViewModel);

			return new RevitCommandResult(Result.Succeeded);
		}

		/// <summary>
		/// The command is always available, even with no open document, because Execute reads no
		/// document data.
		/// </summary>
		public bool IsCommandAvailable(RevitCommandParameter parameter)
		{
			return true;
		}
	}
}
