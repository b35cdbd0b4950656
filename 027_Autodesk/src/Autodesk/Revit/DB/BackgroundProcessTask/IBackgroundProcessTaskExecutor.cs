/*
 * Turns an input entity for a document into executor output and reports its input and output
 * schema ids.
 */
using System;

namespace Autodesk.Revit.DB.BackgroundProcessTask;

internal interface IBackgroundProcessTaskExecutor : IBackgroundProcessTaskServer
{
	BackgroundProcessTaskExecutorOutput ProcessInput(Document document, ExtensibleStorage.Entity inputData);

	Guid GetInputSchemaId();

	Guid GetOutputSchemaId();
}
