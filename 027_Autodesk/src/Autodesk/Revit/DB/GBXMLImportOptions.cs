/*
 * An empty options class with only a public parameterless constructor and no settings.
 */
namespace Autodesk.Revit.DB
{
	public class GBXMLImportOptions
	{
		public GBXMLImportOptions()
		{
		}
	}
}
