// Stand-in for Castle's log4net integration (Castle.Core-log4net, not served): the extended
// logger factory that reads a log4net config file, its logger, and the thread context properties.
using System;
using System.IO;
using Castle.Core.Logging;
using log4net;
using log4net.Config;
using log4net.Repository;

namespace Castle.Services.Logging.Log4netIntegration
{
    /// <summary>
    /// Creates loggers of a log4net repository configured from the given file (relative names
    /// are taken from the program's folder); without the file log4net stays unconfigured.
    /// </summary>
    public class ExtendedLog4netFactory
    {
        private readonly ILoggerRepository mRepository;

        public ExtendedLog4netFactory(string configFile)
        {
            mRepository = LogManager.GetRepository(typeof(ExtendedLog4netFactory).Assembly);
            FileInfo file = new FileInfo(Path.IsPathRooted(configFile) ? configFile : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configFile));
            if (file.Exists)
            {
                XmlConfigurator.Configure(mRepository, file);
            }
        }

        public IExtendedLogger Create(string name)
        {
            return new ExtendedLog4netLogger(LogManager.GetLogger(mRepository.Name, name));
        }
    }

    /// <summary>
    /// A Castle logger that writes to a log4net logger, enabled for the levels log4net enables.
    /// </summary>
    public class ExtendedLog4netLogger : LevelFilteredLogger, IExtendedLogger
    {
        private readonly ILog mLog;

        public ExtendedLog4netLogger(ILog log)
        {
            mLog = log;
            Level = log.IsDebugEnabled ? LoggerLevel.Debug
                : log.IsInfoEnabled ? LoggerLevel.Info
                : log.IsWarnEnabled ? LoggerLevel.Warn
                : log.IsErrorEnabled ? LoggerLevel.Error
                : log.IsFatalEnabled ? LoggerLevel.Fatal
                : LoggerLevel.Off;
        }

        public IContextProperties GlobalProperties => new GlobalContextProperties();

        public IContextProperties ThreadProperties => new ThreadContextProperties();

        public IContextStacks ThreadStacks => throw new NotSupportedException();

        public override ILogger CreateChildLogger(string loggerName)
        {
            return new ExtendedLog4netLogger(LogManager.GetLogger(mLog.Logger.Repository.Name, mLog.Logger.Name + "." + loggerName));
        }

        protected override void Log(LoggerLevel loggerLevel, string loggerName, string message, Exception exception)
        {
            switch (loggerLevel)
            {
                case LoggerLevel.Fatal: mLog.Fatal(message, exception); break;
                case LoggerLevel.Error: mLog.Error(message, exception); break;
                case LoggerLevel.Warn: mLog.Warn(message, exception); break;
                case LoggerLevel.Info: mLog.Info(message, exception); break;
                default: mLog.Debug(message, exception); break;
            }
        }
    }

    /// <summary>Properties of log4net's thread context.</summary>
    public class ThreadContextProperties : IContextProperties
    {
        public object this[string key]
        {
            get { return ThreadContext.Properties[key]; }
            set { ThreadContext.Properties[key] = value; }
        }
    }

    /// <summary>Properties of log4net's global context.</summary>
    public class GlobalContextProperties : IContextProperties
    {
        public object this[string key]
        {
            get { return GlobalContext.Properties[key]; }
            set { GlobalContext.Properties[key] = value; }
        }
    }
}
