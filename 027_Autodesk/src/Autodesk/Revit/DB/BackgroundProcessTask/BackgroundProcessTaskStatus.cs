/*
 * Task outcome codes pinned to explicit values 0 to 3, with None at 0.
 */
namespace Autodesk.Revit.DB.BackgroundProcessTask;

internal enum BackgroundProcessTaskStatus
{
	None = 0,
	Success = 1,
	Failure = 2,
	Aborted = 3
}
