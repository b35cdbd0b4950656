/*
 * Contract for reading ProjectSettings from a Revit document and writing them back to it.
 */
using Galmeria.RBim.RPlatform.Application;
using Galmeria.RBim.RPlatform.General;

namespace Galmeria.RBim.ProjectSettings
{
	public interface IProjectSettingsService : IRevitService
	{
		ProjectSettings Load(IRevitDocument document);

		void Save(IRevitDocument document, ProjectSettings projectSettings);
	}
}
