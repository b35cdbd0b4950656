/*
 * Ribbon command that shows the project settings by wrapping ShowProjectSettingsCommand in the
 * shared command base under a read-only transaction.
 */
namespace Galmeria.DropshipAddin.Commands
{
	using Autodesk.Revit.Attributes;

	using Galmeria.Dropship.Resources;
	using Galmeria.RBim.ProjectSettings.Command;
	using Galmeria.RBim.RPlatform.General;
	using Galmeria.RPlatform.Realization.General;

	/// <inheritdoc />
	[Transaction(TransactionMode.ReadOnly)]
	[Regeneration(RegenerationOption.Manual)]
	public sealed class ProjectSettingsCommand : GalmeriaRevitCommand
	{
		/// <inheritdoc />
		public ProjectSettingsCommand()
			: base(new ShowProjectSettingsCommand(), RevitServices.Instance)
		{
			// Default settings, so CreateButton applies the same rules as for the exchange
			// commands.
			Configuration = new CommandConfiguration();
		}

		/// <inheritdoc />
		public override CommandConfiguration Configuration { get; }
	}
}
