/*
 * Ribbon command that runs ExportToPipe in a read-only transaction. It hands the operation the
 * static model provider and a new pipe-export service built around a model formatter. Unlike the
 * file export, no saver is involved.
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
	public sealed class ExportToPipeCommand : GalmeriaRevitCommand
	{
		/// <inheritdoc />
		public ExportToPipeCommand()
			: base(
				new ExportToPipe(
					ModelProvider,
					new ExportToPipeService(
						new ModelFormatter())),
				RevitServices.Instance)
		{
			// Default settings, read by the ribbon code when it builds the button.
			Configuration = new CommandConfiguration();
		}

		/// <inheritdoc />
		public override CommandConfiguration Configuration { get; }

		/// <summary>
		/// Built once for this type before its first constructor runs; it is a separate instance
		/// from the provider held by ExportToFileCommand.
		/// </summary>
		private static readonly IModelProvider ModelProvider =
			new ModelProvider(
				new ModelBuilderFactory(),
				new LevelFactory(),
				new SpatialElementFactory(),
				new GraphicsInfoFactory());
	}
}
