/*
 * An IElementOrigin implementation that carries no data at all.
 */
namespace Telmelia.BIM.Revit.Elevation.Model.Origin
{
	public sealed class UnknownElementOrigin : IElementOrigin
	{
	}
}
