/*
 * Transfer direction values: Undefined -1, Download 0 and Upload 1.
 */
namespace Autodesk.Revit.DB.Events;

public enum DataTransferMode
{
	Undefined = -1,
	Download,
	Upload
}
