/*
 * Takes a task's output entity and status for a document, returns a status, and reports its input
 * and output schema ids.
 */
using System;

namespace Autodesk.Revit.DB.BackgroundProcessTask;

internal interface IBackgroundProcessTaskCallbackDispatcher : IBackgroundProcessTaskServer
{
	BackgroundProcessTaskStatus ProcessOutput(Guid id, Document document, ExtensibleStorage.Entity outputData, BackgroundProcessTaskStatus status);

	Guid GetInputSchemaId();

	Guid GetOutputSchemaId();
}
