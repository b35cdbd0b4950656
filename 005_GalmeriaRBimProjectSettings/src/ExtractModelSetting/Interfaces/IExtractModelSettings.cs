/*
 * Contract for extraction options: the chosen spatial element type, the graphics flag, the offered
 * type strings, and the category lists resolved against a document.
 */
using System.Collections.Generic;
using Galmeria.RBim.RPlatform.General;

namespace Galmeria.RBim.ProjectSettings.ExtractModelSetting.Interfaces
{
	public interface IExtractModelSettings
	{
		SpatialElementType SpatialElementType { get; set; }

		bool IncludeGraphicElements { get; set; }

		IReadOnlyCollection<string> GetSpatialElementTypes();

		IReadOnlyList<RevitElementId> GetCategories(IRevitDocument document);

		IReadOnlyList<RevitElementId> GetExcludingFamilyInstanceCategories(IRevitDocument document);
	}
}
