using System;
using System.Text;
using Castle.Core.Logging;
using Castle.Services.Logging.Log4netIntegration;
using System.Diagnostics;
using System.IO;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Utils;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Logging
{
    public static class LogUtils
    {
        // the logger's name - used to pull in the loggers, as specified in the (alt) log4net.config file
        private const string sLoggerName = "LogUtility";

        // the logger's configuration file
        private static string sConfigFileName = @"log4net.config";

        // logger mechanism
        private static IExtendedLogger sLogger;

        private static bool sDebugEnabled;
        private static bool sErrorEnabled;

        /// <summary>
        /// Rebuilds the logger from the new config file and caches which levels are on; logComment
        /// uses the Info level even though its flag is named sDebugEnabled.
        /// </summary>
        public static void SetConfigFileName(string configFileName)
        {
            sConfigFileName = configFileName;
            // optionally set the log name too, so we only have one log file per process in file-hive scenarios
            setProcessLocationProperty();
            ExtendedLog4netFactory Log4NetFactory = new ExtendedLog4netFactory(sConfigFileName);
            sLogger = Log4NetFactory.Create(sLoggerName);
            sDebugEnabled = sLogger.IsInfoEnabled;
            sErrorEnabled = sLogger.IsErrorEnabled;
        }

        // static constructor
        static LogUtils()
        {
            SetConfigFileName(sConfigFileName);
        }

        public static void LogMessage(Exception ex)
        {
            try
            {
                // Nothing is logged inside the Revit process itself, and logging failures are
                // swallowed so they never break the caller.
                if (!SharedUtils.isCurrentProcessNameRevit())
                {
                    // log exception's details to the log file.
                    logException(ex);
                }
            }
            catch (Exception)
            {
                // If there is no file name - ignore and do not stop working 
                // because of logging problem 
            }
        }

        public static void LogMessage(string strMessage)
        {
            try
            {
                if (!SharedUtils.isCurrentProcessNameRevit())
                {
                    logComment(strMessage);
                }
            }
            catch (Exception)
            {
                // If there is no file name - ignore and do not stop working 
                // because of logging problem 
            }
        }

        public static void logComment(String msg)
        {
            if (sDebugEnabled)
            {
                sLogger.InfoFormat("Comment: {0}", msg);
            }
        }

        /// <summary>
        /// Logs the start (true) or the end (false) of a timed block.
        /// </summary>
        public static void LogBockTimer(string msg, bool isStart)
        {
            if (sDebugEnabled)
            {
                sLogger.InfoFormat("{0}: {1}", isStart ? "Begin" : "End", msg);
            }
        }

        public static void logException(Exception ex)
        {
            if (sErrorEnabled && (ex != null))
            {
                StringBuilder logmsg = new StringBuilder("Exception: ");
                // add exception type and message
                while (ex != null)
                {
                    // create the log message
                    logmsg.AppendFormat("({0}, {1})", ex.GetType().Name, ex.Message.Replace(Environment.NewLine, " "));
                    ex = ex.InnerException;
                }
                // and also the stack trace of the current thread (currently)
                logmsg.Append(" StackTrace: ");
                // Adds the current thread's stack, not the exception's own stack trace.
                string[] strTrace = Environment.StackTrace.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string strElemValue in strTrace)
                {
                    logmsg.AppendFormat("[{0}]", strElemValue);
                }
                // log the error
                sLogger.Error(logmsg.ToString());
            }
        }

        /// <summary>
        /// Input has the form "token|info..."; the info parts are joined with the '|' removed and
        /// logged, and only the token is returned.
        /// </summary>
        public static string logSessionTokenInfo(string stringContainingSessionTokenInfo, string callerAPINameToLog)
        {
            // The session token is delimeted from logging info by a '|'
            char[] delimiter = {'|'};
            String[] values = stringContainingSessionTokenInfo.Split(delimiter);

            // If there's any log info, write it out.
            if (values.Length > 1)
            {
                string strLogInfo = string.Empty;
                for (int i=1; i<values.Length; i++)
                {
                    strLogInfo += values[i];
                }
                // Push to log
                logComment(callerAPINameToLog + strLogInfo);
            }

            // Return the session token itself
            return values[0];
        }

        // add a log file name property to per thread context (so we don't clash with Revit)
        private static void setProcessLocationProperty()
        {
            // get the process name without path
            string fileName = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
            var procloc = Path.GetDirectoryName(fileName);
            // make a legal file name from the process location
            string path = procloc.Replace('/', '_').Replace('\\', '_').Replace(':', '_');
            string filename = @"RevitServerTool[" + "]";
            // RevitServer default log location
            int chars = path.Length + filename.Length;
            // Keeps the end of the path so that path plus name fit in 242 characters; for example
            // 250 characters in total drops the first 8 of the path.
            int rslogstringlength = 242;
            if (chars > rslogstringlength)
            {
                path = path.Substring(chars - rslogstringlength);
            }

            // Sets ProcessLocation in the log4net thread context for the config file to use; it
            // runs before the logger is created.
            ThreadContextProperties threadProperties = new ThreadContextProperties();
            threadProperties["ProcessLocation"] = path;
        }
    }
}
