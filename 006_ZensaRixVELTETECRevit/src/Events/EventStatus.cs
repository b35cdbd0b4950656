namespace ZensaRix.VELTETEC.Revit.Events;

/// <summary>
/// Whether an updater is changing cable trays right now; the updaters skip the changes they
/// cause themselves.
/// </summary>
internal enum Status
{
	IsFree,
	IsModified
}

internal static class EventStatus
{
	internal static Status CableTray = Status.IsFree;
}
