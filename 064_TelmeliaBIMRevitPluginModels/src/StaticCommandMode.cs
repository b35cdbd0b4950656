/*
 * Numbers each static command mode, and PluginModelXmlWriter stores that integer in the Mode
 * element's Key attribute. The second group aliases earlier values, e.g. FileImport equals L2B,
 * which is 9. Enum.ToString on an aliased value may therefore return either name.
 */
namespace Telmelia.BIM.Revit.PluginModels
{
	public enum StaticCommandMode
	{
		None = 0,
		SimpleAsBimCreateElevation = 1,
		SimpleAsBimEditElevation = 2,
		ApiCreateProject = 3,
		ApiCreateElevation = 4,
		ApiCreateEplElevation = 5,
		ApiExportElevation = 6,
		ApiImportElevation = 7,
		ApiSynchronizeElevations = 8,
		L2B = 9,
		B2L = 10,
		PluginSettings = 11,
		CreateCallouts = 12,
		PluginInformation = 13,
		CreateSchedule = 14,
		ApiEditElevation = 15,
		ApiSplitElevations = 16,
		ApiLogin = 17,
		ApiLogout = 18,
		ApiSelectProject = 19,
		ApiDeselectProject = 20,

		// The names the plug-in handler's command factory gives the same modes.
		ApiSynchronize = ApiSynchronizeElevations,
		FileImport = L2B,
		FileExport = B2L,
		Settings = PluginSettings,
		Callout = CreateCallouts,
		License = PluginInformation,
		Schedule = CreateSchedule
	}
}
