/*
 * Ribbon command that runs ImportFromPipe through the manual-transaction command base. The
 * operation is wired to an import-service factory built on the shared application information, a
 * project-settings provider, and the bug sender taken from the Revit services registry.
 */
namespace Galmeria.DropshipAddin.Commands
{
	using Autodesk.Revit.Attributes;

	using Galmeria.Dropship.Resources;
	using Galmeria.RbimExchange.Import;
	using Galmeria.RBim.RPlatform.Application;
	using Galmeria.RBim.RPlatform.General;
	using Galmeria.RPlatform.Realization.General;

	/// <inheritdoc />
	[Transaction(TransactionMode.ReadOnly)]
	[Regeneration(RegenerationOption.Manual)]
	public sealed class ImportFromPipeCommand : GalmeriaManualTransactionRevitCommand
	{
		/// <inheritdoc />
		public ImportFromPipeCommand()
			: base(
				new ImportFromPipe(
					new ImportServiceFactory(ApplicationInformation.Instance),
					new ProjectSettingsProvider(),
					RevitServices.Instance.GetService<IBugSender>()),
				RevitServices.Instance)
		{
			// Left at defaults, which the ribbon code reads when building the button.
			Configuration = new CommandConfiguration();
		}

		/// <inheritdoc />
		public override CommandConfiguration Configuration { get; }
	}
}
