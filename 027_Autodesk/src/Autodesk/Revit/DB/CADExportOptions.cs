/*
 * An empty abstract base whose protected constructor lets only subclasses create instances.
 */
namespace Autodesk.Revit.DB
{
	public abstract class CADExportOptions
	{
		protected CADExportOptions()
		{
		}
	}
}
