/*
 * Two internal save-to-central stages, with Preparing at 0 and Committing at 1.
 */
namespace Autodesk.Revit.DB.Events;

internal enum SaveToCentralStage
{
	Preparing,
	Committing
}
