/*
 * Adds no members to DWFExportOptions, and its constructor only runs the base constructor.
 */
namespace Autodesk.Revit.DB
{
	public class DWFXExportOptions : DWFExportOptions
	{
		public DWFXExportOptions()
		{
		}
	}
}
