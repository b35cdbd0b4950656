/*
 * The two spatial element kinds offered for extraction: rooms and spaces.
 */
namespace Galmeria.RBim.ProjectSettings.ExtractModelSetting
{
	public enum SpatialElementType
	{
		Room,
		Space
	}
}
