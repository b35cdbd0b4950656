namespace RevitServerToolCommand
{
    using Autodesk.Revit.RS.Common.ClientServer.Helper.Logging;
    using Castle.Core.Logging;
    using Castle.Services.Logging.Log4netIntegration;
    using System.Diagnostics;
    using System.IO;

    /// <summary>
    /// Adapts the Castle log4net extended logger to the shared ILogger interface.
    /// </summary>
    class RevitServerToolLogger : Autodesk.Revit.RS.Common.ClientServer.Helper.Logging.ILogger
    {
        /// <summary>
        /// The location relative to execution directory of the log4net xml file.
        /// </summary>
        private static string sLog4NetConfigFileName = "log4net.config";

        /// <summary>
        /// The name of this particular instance of the logger.
        /// </summary>
        private const string sLoggerName = "RevitServerToolLogger";

        /// <summary>
        /// An instance of the Extended Log4net Logger which will be instantiated with a named logger
        /// whose configuration is read from a configurable log4net config file.
        /// </summary>
        private IExtendedLogger m_Logger;

        /// <summary>
        /// The constructor for RevitServerToolLogger. This constructor will set the ProcessLocation property in the context 
        /// based on the RevitServerTool.
        /// </summary>
        public RevitServerToolLogger()
        {
            // Must run before the factory creates the logger so that ProcessLocation is set when
            // log file names are resolved.
            SetProcessLocationProperty();
            ExtendedLog4netFactory lExtendedLog4NetFactory = new ExtendedLog4netFactory(sLog4NetConfigFileName);
            m_Logger = lExtendedLog4NetFactory.Create(sLoggerName);
        }

        /// <summary>
        /// Write a Debug message to the Log.
        /// 
        /// NOTE: This information that is logged to the logger class will be done per thread, so multiple threads
        /// will not share context when logging information because the context will be in thread local storage.
        /// </summary>
        /// <param name="strDebug">Debug message to log.</param>
        public void LogDebug(string strDebug)
        {
            if (m_Logger != null)
            {
                m_Logger.Debug(strDebug);
            }
        }

        /// <summary>
        /// Write an Info message to the Log.
        /// 
        /// NOTE: This information that is logged to the logger class will be done per thread, so multiple threads
        /// will not share context when logging information because the context will be in thread local storage.
        /// </summary>
        /// <param name="strInfo">Info message to log.</param>
        public void LogInfo(string strInfo)
        {
            if (m_Logger != null)
            {
                m_Logger.Info(strInfo);
            }
        }

        /// <summary>
        /// Write a Warning to the Log.
        /// 
        /// NOTE: This information that is logged to the logger class will be done per thread, so multiple threads
        /// will not share context when logging information because the context will be in thread local storage.
        /// </summary>
        /// <param name="strWarn">Warning to log.</param>
        public void LogWarn(string strWarn)
        {
            if (m_Logger != null)
            {
                m_Logger.Warn(strWarn);
            }
        }

        /// <summary>
        /// Write an Error message to the Log.
        /// 
        /// NOTE: This information that is logged to the logger class will be done per thread, so multiple threads
        /// will not share context when logging information because the context will be in thread local storage.
        /// </summary>
        /// <param name="strError">Error message to log.</param>
        public void LogError(string strError)
        {
            if (m_Logger != null)
            {
                m_Logger.Error(strError);
            }
        }

        /// <summary>
        /// Write a Fatal message to the Log.
        /// 
        /// NOTE: This information that is logged to the logger class will be done per thread, so multiple threads
        /// will not share context when logging information because the context will be in thread local storage.
        /// </summary>
        /// <param name="strFatal">Fatal message to log.</param>
        public void LogFatal(string strFatal)
        {
            if (m_Logger != null)
            {
                m_Logger.Fatal(strFatal);
            }
        }

        /// <summary>
        /// Set the ProcessLocation property in the log4NetContext to be the directory containing the process that is using this shared DLL.
        /// This will allow that log file to be written in the same directory as the client using this shared DLL.This also means the default
        /// log file must have -that- location in its name otherwise multiple log files will be generated, in which case the default will be made to
        /// the actual expected names for the client or server calling this.
        /// </summary>
        private void SetProcessLocationProperty()
        {
            string strProcessLocation = Process.GetCurrentProcess().MainModule.FileName;
            string strWorkingDirectory = Path.GetDirectoryName(strProcessLocation);
            // The executable's folder is flattened into one file name part, for example "C:\Tools"
            // becomes "C__Tools".
            string strPathWithIllegalFileCharactersRemoved = strWorkingDirectory.Replace('/', '_').Replace('\\', '_').Replace(':', '_');

            string strLastPartOfFileName = "RevitServerTool[]";

            // Paths must be under 260 characters
            int nTotalLogFileNameLength =
                strPathWithIllegalFileCharactersRemoved.Length +
                strLastPartOfFileName.Length;

            // 242 leaves room under the 260-character path limit for the rest of the log path.
            const int nMaxFileNameLength = 242;

            if (nTotalLogFileNameLength > nMaxFileNameLength)
            {
                // Trims from the front so the deepest folder names are kept; the result is exactly
                // 242 minus the suffix length.
                strPathWithIllegalFileCharactersRemoved =
                    strPathWithIllegalFileCharactersRemoved.Substring(nTotalLogFileNameLength - nMaxFileNameLength);
            }

            ThreadContextProperties props = new ThreadContextProperties();
            // Stored as a per-thread context property, so only logging on this thread sees it.
            props["ProcessLocation"] = strPathWithIllegalFileCharactersRemoved;
        }
    }
}
