/*
 * Writes operation progress to a log4net logger at Debug level, and chooses what to print from the
 * operation's status.
 */
using Ascon.Pilot.BimConverters.Core;
using log4net;

namespace PilotFilesListener.Operations
{
    internal class LogFileWriter : ILogWriter
    {
        private readonly ILog _logger;

        public LogFileWriter(ILog logger)
        {
            _logger = logger;
        }

        public void UpdateServerOperation(ServerOperation cadOperation)
        {
            switch (cadOperation.Status)
            {
                // A new operation is logged with its object id, file name and kind, for example
                // "<id> model.ifc CadFarmConvert".
                case ServerOperationStatus.Initialized:
                    _logger.Debug($@"{cadOperation.IfcObjectId} {cadOperation.FileName} {cadOperation.Kind}");
                    break;


                // Progress lines carry the value: status ConvertInProgress with value 40 logs
                // "<id> ConvertInProgress 40".
                case ServerOperationStatus.ConvertInProgress:
                    _logger.Debug($@"{cadOperation.IfcObjectId} {cadOperation.Status} {cadOperation.ProgressValue}");
                    break;

                case ServerOperationStatus.ConvertPrepare:
                    _logger.Debug($@"{cadOperation.IfcObjectId} {cadOperation.Status} {cadOperation.SettingsSource}");
                    break;

                // These statuses fall through to a break and write nothing. Any status not named
                // here reaches the default case and logs only the id and the status.
                case ServerOperationStatus.UploadCompleted:
                case ServerOperationStatus.DownloadCompleted:
                case ServerOperationStatus.ConvertCompleted:
                case ServerOperationStatus.Cancelled:
                case ServerOperationStatus.Completed:
                case ServerOperationStatus.CompletedWithError:
                    break;

                default:
                    _logger.Debug($@"{cadOperation.IfcObjectId} {cadOperation.Status}");
                    break;
            }
        }
    }
}
