/*
 * Supplies the Revit version as a fixed string, read by the application constructor.
 */
namespace Galmeria.DropshipAddin
{
	internal static class RevitVersionProvider
	{
		internal static string Version
		{
			get
			{
				return "2020";
			}
		}
	}
}
