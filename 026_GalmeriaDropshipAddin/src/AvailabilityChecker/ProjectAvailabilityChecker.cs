/*
 * Reports a ribbon command as available only when Revit has an active UI document and that
 * document is a project.
 */
namespace Galmeria.DropshipAddin.AvailabilityChecker
{
	using Autodesk.Revit.DB;
	using Autodesk.Revit.UI;

	using Galmeria.RPlatform.Realization.Extensions;

	/// <inheritdoc />
	public sealed class ProjectAvailabilityChecker : IExternalCommandAvailability
	{
		/// <inheritdoc />
		public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
		{
			// With no document open, ActiveUIDocument is null and the null-conditional makes
			// document null.
			var document = applicationData.ActiveUIDocument?.Document;
			return document != null && document.IsProject();
		}
	}
}
