namespace Telmelia.BIM.Revit.LogiDll.Connector.Service
{
    /// <summary>
    /// List of process arguments to the connector service
    /// </summary>
    public static class ConnectorServiceProcessArguments
    {
        /// <summary>
        /// Argument to activate orga debug
        /// </summary>
        public const string OrgaDebug = "/ORGADEBUG";

        /// <summary>
        /// Argument to activate no copy local on the service executable
        /// </summary>
        public const string NoCopyLocal = "/NOCOPYLOCAL";

        /// <summary>
        /// Argument to activate winstart debug
        /// </summary>
        public const string WinStartDebug = "/WINSTARTDEBUG";

        /// <summary>
        /// Argument to activate report generation in orga debug
        /// </summary>
        public const string Reports = "/REPORTS";

        /// <summary>
        /// Argument to activate report generation in debug mode
        /// </summary>
        public const string DebugReports = "/DEBUGREPORTS";

        /// <summary>
        /// Argument to activate logikal debugging
        /// </summary>
        public const string Debug = "/DEBUG";

        /// <summary>
        /// Absolute path to the logipath.ini config file
        /// </summary>
        public const string LogiPathIni = @"C:\development\git\logipath.ini";

        /// <summary>
        /// Argument to activate logging of resources
        /// </summary>
        public const string LogResources = "/LOGRESOURCES";

        /// <summary>
        /// Prefix which precedes a status report path
        /// </summary>
        public const string StatusReportPathPrefix = "pp:";
    }
}
