/*
 * Holds string constants such as header names and special identifiers, plus a storage path derived
 * from configuration.
 */
namespace Autodesk.RaaS.RevitAddin
{
	internal class NitrogenConstants
	{
		internal const string ME_USER = "@me";
        internal const string ROOT_FOLDER = "@root";
        internal const string SERVICE = "raas";

		internal const string X_ADS_ID = "x-ads-id";
		internal const string X_ADS_NAME = "x-ads-name";
		internal const string X_ADS_PARENTID = "x-ads-parentid";
		internal const string X_ADS_OWNERID = "x-ads-ownerid";
		internal const string X_ADS_META_PREFIX = "x-ads-meta";

    /// <summary>
    /// Built once when the type initializes, so a configured location of "base" yields
    /// "base/storage".
    /// </summary>
    internal static string StorageLocation = string.Format("{0}/storage", Config.StorageLocation);
	}
}
