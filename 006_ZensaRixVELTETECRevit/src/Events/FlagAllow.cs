/*
 * Static switches shared by the whole process, all true at start. The fitting updaters clear
 * EditCableTrayFitting while they work.
 */
namespace ZensaRix.VELTETEC.Revit.Events;

internal static class FlagAllow
{
	internal static bool ChangeCableTrayType = true;
	internal static bool EditCableTray = true;
	internal static bool EditCableTrayFitting = true;
	internal static bool SetMountingType = true;
	internal static bool SetFittingType = true;
}
