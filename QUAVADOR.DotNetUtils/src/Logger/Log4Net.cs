using log4net;

namespace QUAVADOR.DotNetUtils.Logger
{
    /// <summary>
    /// Writes through log4net; where the messages go is set by the program's log4net configuration.
    /// </summary>
    public static class Log4Net
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Log4Net));

        public static void Debug(object message)
        {
            log.Debug(message);
        }
    }
}
