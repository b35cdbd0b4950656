/*
 * Internal enum of three keys numbered 0 to 2, and its default is RevitCloudConfigDownloadStatus.
 */
namespace Autodesk.Revit
{
    internal enum RevitCloudConfigWaypointsAndAttributes
    {
        RevitCloudConfigDownloadStatus,
        RevitCloudConfigDownloadStatusDetails,
        RevitCloudConfigUri
    }
}
