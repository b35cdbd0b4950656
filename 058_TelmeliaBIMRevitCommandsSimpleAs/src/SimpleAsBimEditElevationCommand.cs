/*
 * Edits an existing fenestration family instance by sending its SimpleAsBim grid, or else its
 * size, to the same external executable, then handing the regenerated elevation and the original
 * element to a replace work provider. SimpleAsBimEnvironment, used by both commands, holds the
 * argument names, the argument writer setup and the blocking process launcher. Execute collects
 * information about the selected instance and chooses the input by the element's origin. It then
 * launches the process, deletes the input file, imports the returned archive and runs
 * ElevationFamilyGenerator on it. IsCommandAvailable checks for the same single-instance selection
 * that Execute's Single() call requires.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Telmelia.BIM.Revit.Api.Commands;
using Telmelia.BIM.Revit.Core.Pathes;
using Telmelia.BIM.Revit.Dialogs.OptionsDialog.ViewModels;
using Telmelia.BIM.Revit.Dialogs.OptionsDialog.Views;
using Telmelia.BIM.Revit.Dialogs.Shared;
using Telmelia.BIM.Revit.Elevation.Import;
using Telmelia.BIM.Revit.Elevation.Import.SAB;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.Elevation.Model.Origin;
using Telmelia.BIM.Revit.FamilyGeneration;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Telmelia.BIM.Revit.FamilyGeneration.WorkProvider;
using Telmelia.BIM.Shared.MVVM.Controller;
using Telmelia.BIM.Shared.Process;
using Telmelia.Framework.Translation;

namespace Telmelia.BIM.Revit.Commands.SimpleAsBim
{
	[Transaction(TransactionMode.Manual)]
	public sealed class SimpleAsBimEditElevationCommand : IRevitCommand
	{
		/// <inheritdoc/>
		public RevitCommandResult Execute(RevitCommandParameter parameter)
		{
			if (parameter == null)
			{
				throw new ArgumentNullException(nameof(parameter));
			}
			ArgumentWriter argumentWriter = SimpleAsBimEnvironment.CreateArgumentWriter(parameter.UiApplication.Application.Language);
			string errorLogFile = TempPathManager.CreateUniqueTempFilename();
			argumentWriter.AddStringParameter(SimpleAsBimEnvironment.ProcessArguments.ErrorOut, errorLogFile);
			string exportFile = TempPathManager.CreateUniqueTempFilename("sab");
			argumentWriter.AddStringParameter(SimpleAsBimEnvironment.ProcessArguments.ExportFileArchive, exportFile);
			// Path for the optional input file. It is written only in the grid case below, but it
			// is deleted after the process returns.
			string sabInFilename = TempPathManager.CreateUniqueTempFilename();
			// Single() throws unless exactly one FamilyInstance is among the selected elements.
			Autodesk.Revit.DB.FamilyInstance instance = parameter.UiApplication.ActiveUIDocument.Selection.GetElementIds()
				.Select(parameter.UiApplication.ActiveUIDocument.Document.GetElement).OfType<Autodesk.Revit.DB.FamilyInstance>().Single();

			// The collected information supplies the origin, the size and the element used below.
			// If collection fails, the command aborts with the element id in the message.
			if(!FenestrationElementInformationCollector.TryCollectFrom(instance, out FenestrationElementInformation information))
			{
				throw new Exception(string.Format("Unable to gather informations about selected elevation with id {0}.", instance.Id.IntegerValue));
			}
			// The origin decides the input: a SimpleAsBim origin with grid XML passes that XML as
			// an input file, and a LogiKal origin stops with a warning. Anything else, including a
			// SimpleAsBim origin with empty XML, passes only width and height.
			switch(information.ElementOrigin)
			{
				case SimpleAsBimElementOrigin simpleAsBimOrigin when !string.IsNullOrEmpty(simpleAsBimOrigin.GridXml):
				{
					argumentWriter.AddStringParameter(SimpleAsBimEnvironment.ProcessArguments.InputFile, sabInFilename);
					// The XML is written after its path has been added to the writer; this order
					// is harmless because the process is started only further down.
					System.IO.File.WriteAllText(sabInFilename, simpleAsBimOrigin.GridXml);
					break;
				}
				case LogiKalElementOrigin _:
				{
						string title = GlobalTranslation.Instance.Tx("Warnung", 1000, 254); // Warning
						string content = GlobalTranslation.Instance.Tx("Diese Position wurde bereits detailliert und kann nicht bearbeitet werden.", 1000, 428); // This position has already been detailed and cannot be edited.
						MenuEntry<bool> options = new MenuEntry<bool>(GlobalTranslation.Instance.Tx("Ok", 1000, 253), true); // Ok
						// Positions that are already detailed cannot be edited. The dialog offers
						// a single Ok entry and its result is ignored; the command ends as
						// Cancelled without launching the process.
						ViewFactory.Create<OptionsDialogView>(new OptionsDialogViewModel<bool>(title, content, options)).ShowDialog(parameter.UiApplication.MainWindowHandle);
						return new RevitCommandResult(Result.Cancelled);
				}
				default:
				{
					ElementSize elementSize = information.ElementSize;

					// Without a grid, the process receives only the element's current width and
					// height, added as double parameters.
					argumentWriter.AddDoubleParameter(SimpleAsBimEnvironment.ProcessArguments.ElementWidth, elementSize.Width);
					argumentWriter.AddDoubleParameter(SimpleAsBimEnvironment.ProcessArguments.ElementHeight, elementSize.Height);
					break;
				}
			}
			if (parameter.CommandArguments.TryGetValue(SimpleAsBimEnvironment.CommandArguments.Customization, out var customization))
			{
				argumentWriter.AddStringParameter(SimpleAsBimEnvironment.ProcessArguments.Customization, Environment.ExpandEnvironmentVariables(customization));
			}
			if (parameter.CommandArguments.TryGetValue(SimpleAsBimEnvironment.CommandArguments.Database, out var database))
			{
				argumentWriter.AddStringParameter(SimpleAsBimEnvironment.ProcessArguments.Database, Environment.ExpandEnvironmentVariables(database));
			}
			if (parameter.CommandArguments.TryGetValue(SimpleAsBimEnvironment.CommandArguments.Databases, out var databases))
			{
				argumentWriter.AddStringParameter(SimpleAsBimEnvironment.ProcessArguments.Databases, Environment.ExpandEnvironmentVariables(databases));
			}
			int? exitCode = SimpleAsBimEnvironment.LaunchProcess(Environment.ExpandEnvironmentVariables(parameter.CommandArguments[SimpleAsBimEnvironment.CommandArguments.ExecutableFile]), argumentWriter);
			// The input file is removed as soon as the process returns and before the exit code is
			// checked, so it is gone whether the run succeeded or failed.
			if (System.IO.File.Exists(sabInFilename))
			{
				System.IO.File.Delete(sabInFilename);
			}
			// Same mapping as in creation: null or positive fails, negative throws naming the log
			// file, and zero continues.
			if (!exitCode.HasValue || exitCode.Value > 0)
			{
				return new RevitCommandResult(Result.Failed);
			}
			if (exitCode.Value < 0)
			{
				throw new Exception(parameter.EnvironmentInformation.Distribution + " stopped working. Logs written to '" + errorLogFile + "'.");
			}
			using (ProjectExportInstance projectImportInstance = new SabProjectImporter().ReadFromFile(exportFile))
			{
				if (System.IO.File.Exists(exportFile))
				{
					System.IO.File.Delete(exportFile);
				}
				ElevationModel visitingData = projectImportInstance.Projects.Single().Elevations.Single();
				bool isPinned = parameter.EnvironmentSettings.PinElementSettings.IsPinned;
				Autodesk.Revit.DB.Element element = information.Element;
				// Unlike creation, no selection dialog runs here. The replace provider gets the
				// element from the collected information plus the pin setting, and does not
				// receive the match-placement setting.
				IElevationWorkProvider supplierInstance = new SimpleAsBimReplaceElevationWorkProvider(visitingData, element, parameter.UiApplication.ActiveUIDocument.Document, isPinned);
				return new RevitCommandResult(new ElevationFamilyGenerator(parameter.UiApplication.ActiveUIDocument.Document, parameter.UiApplication.MainWindowHandle, parameter.ConfigurationKey, parameter.EnvironmentSettings, parameter.EnvironmentInformation).Generate(supplierInstance) ? Result.Succeeded : Result.Failed);
			}
		}

		/// <inheritdoc/>
		public bool IsCommandAvailable(RevitCommandParameter parameter)
		{
			if (parameter == null)
			{
				throw new ArgumentNullException(nameof(parameter));
			}
			// Without a UI document or a document, the command is reported as unavailable rather
			// than throwing.
			if (!(parameter.UiApplication?.ActiveUIDocument is UIDocument uIDocument) || uIDocument.Document == null)
			{
				return false;
			}
			var elementIds = uIDocument.Selection.GetElementIds();
			// Exactly one selected element is required, matching Execute's Single().
			if (elementIds.Count != 1)
			{
				return false;
			}
			var element = elementIds.Select(uIDocument.Document.GetElement).OfType<Autodesk.Revit.DB.FamilyInstance>().SingleOrDefault();
			// The element must be a FamilyInstance that the classificator puts in a class other
			// than None.
			if (element == null || FenestrationElementClassificator.ClassifyElement(element) == FenestrationElementClassification.None)
			{
				return false;
			}
			// Finally, the active view must allow replacement, which is a different check from the
			// creation command's placement check.
			return Telmelia.BIM.Revit.Api.ViewPlacementValidator.IsElementReplacementAllowed(uIDocument.ActiveView);
		}
	}

	public static class SimpleAsBimEnvironment
	{
		/// <summary>
		/// Keys looked up in the command's CommandArguments. ExecutableFile is read with the
		/// indexer, while the other three are optional.
		/// </summary>
		public static class CommandArguments
		{
			public static string ExecutableFile => "SABExecutableFile";
			public static string Customization => "SABCustomization";
			public static string Database => "SABDatabase";
			public static string Databases => "SABDatabases";
		}

		/// <summary>
		/// Names of the arguments written for the external process; InputFile is sent under the
		/// name SabIn.
		/// </summary>
		public static class ProcessArguments
		{
			public static string DebugSession => "DebugSession";
			public static string LogDatabaseQueries => "LogDatabaseQueries";
			public static string Language => "Language";
			public static string ErrorOut => "ErrorOut";
			public static string ExportFileArchive => "ExportFileArchive";
			public static string InputFile => "SabIn";
			public static string ElementWidth => "ElementWidth";
			public static string ElementHeight => "ElementHeight";

			// Compatibility Arguments
			public static string Customization => "Customization";
			public static string Database => "Database";
			public static string Databases => "Databases";
		}

		public static ArgumentWriter CreateArgumentWriter(LanguageType applicationLanguage)
		{
			// Debugger.IsAttached checks the current process, so the debug session and query
			// logging flags are sent only when the hosting process runs under a debugger.
			ArgumentWriter argumentWriter = new ArgumentWriter('?');
			if (Debugger.IsAttached)
			{
				argumentWriter.AddBoolParameter(ProcessArguments.DebugSession, true);
				argumentWriter.AddBoolParameter(ProcessArguments.LogDatabaseQueries, true);
			}
			// Revit's UI language is sent as a CultureInfo name, in the form such as de-DE.
			System.Globalization.CultureInfo cultureInfo = Telmelia.BIM.Revit.Api.Converter.LanguageTypeToCultureInfoConverter.Convert(applicationLanguage);
			argumentWriter.AddStringParameter(ProcessArguments.Language, cultureInfo.Name);
			return argumentWriter;
		}

		public static int? LaunchProcess(string executableFile, ArgumentHelper argumentHelper)
		{
			if (executableFile == null)
			{
				throw new ArgumentNullException(nameof(executableFile));
			}
			if (argumentHelper == null)
			{
				throw new ArgumentNullException(nameof(argumentHelper));
			}
			// The executable is checked up front, so a wrong path fails with its own message
			// instead of failing inside the background task.
			if (!File.Exists(executableFile))
			{
				throw new FileNotFoundException("Path of executable could not be found at '" + executableFile + "'.");
			}
			// Launch and wait run on a pool thread. A false result from either step yields null;
			// otherwise the launcher's ProcessResult is returned. The launcher is disposed in both
			// cases.
			System.Threading.Tasks.Task<int?> task = System.Threading.Tasks.Task.Run(() =>
			{
				using (ProcessLauncher processLauncher = new ProcessLauncher())
				{
					if (!processLauncher.Launch(executableFile, argumentHelper) || !processLauncher.WaitForExit())
					{
						return null;
					}
					return processLauncher.ProcessResult;
				}
			});
			// The caller polls once per second, so it stays blocked for at least one second and
			// may return up to a second after the process has ended.
			do
			{
				System.Threading.Thread.Sleep(1000);
			} while (!task.IsCompleted && !task.IsFaulted && !task.IsCanceled);
			// If the task faulted, Result rethrows its exception wrapped in an AggregateException.
			return task.Result;
		}
	}
}
