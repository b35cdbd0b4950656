/*
 * Per-project settings: a families folder path, empty by default, and extraction options that
 * start by offering rooms and spaces with graphic elements included.
 */
using Galmeria.RBim.ProjectSettings.ExtractModelSetting;
using Galmeria.RBim.ProjectSettings.ExtractModelSetting.Interfaces;

namespace Galmeria.RBim.ProjectSettings
{
	public sealed class ProjectSettings
	{
		public string PathToFamiliesFolder { get; set; } = string.Empty;
		public IExtractModelSettings ExtractModelSettings { get; } = new ExtractModelSettings(new[] { SpatialElementType.Room, SpatialElementType.Space }, true);
	}
}
