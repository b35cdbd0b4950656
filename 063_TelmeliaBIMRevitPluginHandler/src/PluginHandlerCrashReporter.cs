/*
 * Writes the shared logger's contents to a new crash report file and, when asked, shows a
 * translated dialog that adds the file name if the export succeeded. The export result is
 * returned. Any exception inside yields false after breaking into an attached debugger, so callers
 * in error handlers never see a second exception.
 */
using System;
using System.Diagnostics;
using Telmelia.BIM.Revit.Core.Pathes;
using Telmelia.BIM.Revit.Dialogs.EnhancedMessageBox;
using Telmelia.BIM.Shared.Logging;
using Telmelia.BIM.Shared.Logging.IO;
using Telmelia.Framework.Translation;

namespace Telmelia.BIM.Revit.PluginHandler
{
    public static class PluginHandlerCrashReporter
    {
        public static bool TryCreateCrashReport(bool displayMessage)
        {
            try
            {
                var loggerExporter = new LoggerExporter();
                var filename = TempPathManager.CreateCrashReportFilename();
                var logger = LoggerSingleton.Instance;
                var result = loggerExporter.ExportToFile(filename, logger);

                // Without a message, the result returns before any translation or dialog work.
                if (!displayMessage)
                {
                    return result;
                }

                var caption = GlobalTranslation.Instance.Tx("Schwerwiegender Fehler", 1000, 407, Array.Empty<string>());
                var message = GlobalTranslation.Instance.Tx("Es ist ein schwerwiegender Fehler aufgetreten!", 1000, 408, Array.Empty<string>());

                // The file path is shown only when the export reported success.
                if (result)
                {
                    message += Environment.NewLine + Environment.NewLine + GlobalTranslation.Instance.Tx("Ein Fehlerbericht wurde geschrieben:", 1000, 409, Array.Empty<string>()) + Environment.NewLine + filename;
                }

                EnhancedMessageBoxViewFactory.ShowDialog(message, caption, false);

                return result;
            }
            catch
            {
                if (Debugger.IsAttached)
                {
                    Debugger.Break();
                }

                return false;
            }
        }
    }
}
