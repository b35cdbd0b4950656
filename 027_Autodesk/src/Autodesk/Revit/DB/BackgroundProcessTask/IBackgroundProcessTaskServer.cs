/*
 * Base external server contract that reports the background task type it serves.
 */
namespace Autodesk.Revit.DB.BackgroundProcessTask;

internal interface IBackgroundProcessTaskServer : ExternalService.IExternalServer
{
	BackgroundProcessTaskType GetBackgroundProcessTaskType();
}
