/*
 * Maps built-in mounting kinds to code-function strings from CodeFunction, so a mounting choice
 * can be turned into its code.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Resources.Common;
using ZensaRix.VELTETEC.Revit.Logic.Settings;
using ZensaRix.VELTETEC.Revit.Tools;

namespace ZensaRix.VELTETEC.Revit;

internal static class BuiltInMountingCodeFunction
{
	/// <summary>
	/// Holds five entries, one for each listed BuiltInMounting value. Looking up any other value
	/// with the indexer throws KeyNotFoundException.
	/// </summary>
	internal static readonly Dictionary<BuiltInMounting, string> Dictionary = new ()
	{
		{ BuiltInMounting.Accessories, CodeFunction.Accessories },
		{ BuiltInMounting.ToCeiling, CodeFunction.MountingCeiling },
		{ BuiltInMounting.ToFloor, CodeFunction.MountingFloor },
		{ BuiltInMounting.ToWall, CodeFunction.MountingWall },
		{ BuiltInMounting.ToWallVert, CodeFunction.MountingWallVert }
	};
}
