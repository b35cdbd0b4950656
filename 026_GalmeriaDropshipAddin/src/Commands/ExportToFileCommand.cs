/*
 * Ribbon command that runs the ExportToFile operation through the shared command base in a
 * read-only transaction. The operation gets two static collaborators. One is a model provider
 * built from builder, level, spatial-element and graphics-info factories. The other is a service
 * that formats the model and saves it to a file. Because both are static, every instance of this
 * command shares them.
 */
namespace Galmeria.DropshipAddin.Commands
{
	using Autodesk.Revit.Attributes;

	using Galmeria.Dropship.Resources;
	using Galmeria.RbimExchange.Export;
	using Galmeria.RbimExchange.Export.Factories;
	using Galmeria.RbimExchange.Export.Services;
	using Galmeria.RbimExchange.Export.Services.Interfaces;
	using Galmeria.RbimSerializer;
	using Galmeria.RBim.RPlatform.Application;
	using Galmeria.RBim.RPlatform.General;
	using Galmeria.RPlatform.Realization.General;

	/// <inheritdoc />
	[Transaction(TransactionMode.ReadOnly)]
	[Regeneration(RegenerationOption.Manual)]
	public sealed class ExportToFileCommand : GalmeriaRevitCommand
	{
		/// <inheritdoc />
		public ExportToFileCommand()
			: base(
				new ExportToFile(ModelProvider, ExportToFileService),
				RevitServices.Instance)
		{
			// Default settings, read later by the ribbon code when it builds this command's
			// button.
			Configuration = new CommandConfiguration();
		}

		/// <inheritdoc />
		public override CommandConfiguration Configuration { get; }

		/// <summary>
		/// Static initializers run before any instance constructor, so this field is already set
		/// when the constructor passes it to the base call.
		/// </summary>
		private static readonly IModelProvider ModelProvider =
			new ModelProvider(
				new ModelBuilderFactory(),
				new LevelFactory(),
				new SpatialElementFactory(),
				new GraphicsInfoFactory());

		/// <summary>
		/// Pairs a file saver with the formatter; the pipe export uses only the formatter.
		/// </summary>
		private static readonly IExportToFileService ExportToFileService =
			new ExportToFileService(
				new ModelToFileSaver(),
				new ModelFormatter());
	}
}
