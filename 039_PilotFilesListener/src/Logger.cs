/*
 * Configures log4net for the application and hands out loggers. InitLog attaches two appenders to
 * the repository of the calling assembly. One is a size-rolling file appender under the common
 * application data folder. The other is a console appender that passes only Error events. Instance
 * lazily builds a single logger named CadFarmApp on first use, whereas each direct InitLog call
 * adds another pair of appenders.
 */
using System;
using System.IO;
using System.Reflection;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using log4net.Filter;
using log4net.Layout;
using log4net.Repository;

namespace PilotFilesListener
{
    public sealed class Logger
    {
        /// <summary>
        /// Lazy runs InitLog at most once, on the first read of Instance, even when several threads
        /// read it together.
        /// </summary>
        private static readonly Lazy<ILog> InstanceHolder = new Lazy<ILog>(InitLog);

        public static ILog Instance => InstanceHolder.Value;

        public static ILog InitLog()
        {
            return InitLog("CadFarmApp");
        }

        public static ILog InitLog(string loggerName)
        {
            RollingFileAppender appender = new RollingFileAppender()
            {
                AppendToFile = true,
                File = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"ASCON\CadFarmApp\Logs\" + loggerName + ".log")
            };
            PatternLayout logLayout = new PatternLayout("%date [%thread] %-5level [%logger{1}] %message%newline");

            var filter = new LevelMatchFilter();
            filter.LevelToMatch = Level.All;
            filter.ActivateOptions();

            appender.ImmediateFlush = true;
            appender.AppendToFile = true;
            // Files roll over by size, and at most 10 backups are kept.
            appender.RollingStyle = RollingFileAppender.RollingMode.Size;
            appender.MaxSizeRollBackups = 10;
            appender.DatePattern = "yyyy - MM - dd";
            // MinimalLock opens the file only while a message is being written, so other processes
            // can open it in between.
            appender.LockingModel = new FileAppender.MinimalLock();
            appender.ActivateOptions();
            appender.Layout = logLayout;
            appender.AddFilter(filter);
            appender.Name = "RevitToIfcConverterAppender";


            // The repository belongs to the assembly that called InitLog, not necessarily this
            // one.
            ILoggerRepository loggerRepository = LoggerManager.GetRepository(Assembly.GetCallingAssembly());
            BasicConfigurator.Configure(loggerRepository, appender);


            LevelMatchFilter errorLevelFilter = new LevelMatchFilter
            {
                LevelToMatch = Level.Error,
                AcceptOnMatch = true
            };
            errorLevelFilter.ActivateOptions();


            var consoleAppender = new ConsoleAppender();
            consoleAppender.ActivateOptions();
            consoleAppender.Layout = logLayout;
            consoleAppender.AddFilter(errorLevelFilter);
            // Filters are evaluated in order: the first accepts Error events, and DenyAllFilter
            // rejects everything that reaches it.
            consoleAppender.AddFilter(new DenyAllFilter());

            BasicConfigurator.Configure(loggerRepository, consoleAppender);

            return LogManager.GetLogger(loggerName);
        }
    }
}
