using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction;
using Telmelia.BIM.Revit.Translations;
using Telmelia.BIM.Shared.Logging;
using Telmelia.BIM.Shared.Process;
using Telmelia.BIM.Shared.Translations;

namespace Telmelia.BIM.Revit.LogiDll.Connector
{
    /// <summary>
    /// API connector service entry point.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        /// <param name="args">
        ///     First argument <c>EndpointTag</c> must be one of <c>MultipleInstances</c>, <c>ApiPlanning</c>
        ///     and <c>Certified</c>.
        ///     
        ///     Second argument <c>ProcessId</c> must be a valid main process identifier.
        ///     
        ///     Third argument <c>ApiVersion</c> must be a valid api version.
        ///     
        ///     Fourth argument <c>ServiceType</c> must be one of 0 (net.pipe) or 1 (net.tcp).
        ///     
        ///     Fifth argument <c>ApiPath</c> must be a valid path to the API installation directory.
        /// 
        ///     Sixth argument <c>Language</c> must be a valid language key.
        /// </param>
        [STAThread]
        public static void Main(string[] args)
        {
            // Set the exit code to no error.
            Environment.ExitCode = 0;

            // Set default logging targets.
            LoggerSingleton.Instance.LogModes.Add(LogMode.Debugger | LogMode.File);


            // Read and check service parameters.
            ArgumentReader argumentReader = new ArgumentReader(args, '?');

            // Only the count is checked here; the named checks below decide validity. Six is the
            // required minimum, so an extra /DEBUG switch is allowed.
            if (argumentReader.Arguments.Count < 6)
            {
                Environment.ExitCode = 1;
                LoggerSingleton.Instance.AddMessage(string.Format("Invalid number of arguments: {0}. {1} arguments required.", argumentReader.Arguments.Count, 6), LoggerPriority.Debug);
                LoggerSingleton.Instance.AddMessage(string.Format("Leaving ConnectorService with ExitCode {0}.", Environment.ExitCode), LoggerPriority.Debug);
                return;
            }

            // Each failed check below sets its own exit code, 1 to 7, in argument order, so the
            // parent process can tell which argument was rejected.
            string endpoint = argumentReader.GetStringParameter("EndpointTag", null);
            if (string.IsNullOrEmpty(endpoint))
            {
                Environment.ExitCode = 2;
                LoggerSingleton.Instance.AddMessage("Invalid argument 'endpointTag'.", LoggerPriority.Debug);
                LoggerSingleton.Instance.AddMessage(string.Format("Leaving ConnectorService with ExitCode {0}.", Environment.ExitCode), LoggerPriority.Debug);
                return;
            }

            Process mainProcess = null;
            // Zero and negative ids, including the default -1 for a missing value, are not looked
            // up; an id of no running process is caught and leaves mainProcess null.
            int processId = argumentReader.GetIntParameter("ProcessId", -1);
            if (processId > 0)
            {
                try { mainProcess = Process.GetProcessById(processId); }
                catch (ArgumentException) { } // no running process has this id
            }
            if (mainProcess == null)
            {
                Environment.ExitCode = 3;
                LoggerSingleton.Instance.AddMessage("Invalid argument 'parentProcess'.", LoggerPriority.Debug);
                LoggerSingleton.Instance.AddMessage(string.Format("Leaving ConnectorService with ExitCode {0}.", Environment.ExitCode), LoggerPriority.Debug);
                return;
            }

            int apiVersionParameter = argumentReader.GetIntParameter("ApiVersion", -1);
            ApiVersion apiVersion;
            // Enum.TryParse accepts any number's text, so a value must also be a declared member;
            // a missing argument yields -1, which is none.
            if (!Enum.TryParse(apiVersionParameter.ToString(), out apiVersion) || !Enum.IsDefined(typeof(ApiVersion), apiVersion))
            {
                Environment.ExitCode = 4;
                LoggerSingleton.Instance.AddMessage("Invalid argument 'apiVersion'.", LoggerPriority.Debug);
                LoggerSingleton.Instance.AddMessage(string.Format("Leaving ConnectorService with ExitCode {0}.", Environment.ExitCode), LoggerPriority.Debug);
                return;
            }

            int serviceTypeParameter = argumentReader.GetIntParameter("ServiceType", -1);
            ServiceType serviceType;
            // Same numeric parse and member check as the API version.
            if (!Enum.TryParse(serviceTypeParameter.ToString(), out serviceType) || !Enum.IsDefined(typeof(ServiceType), serviceType))
            {
                Environment.ExitCode = 5;
                LoggerSingleton.Instance.AddMessage("Invalid argument 'serviceType'.", LoggerPriority.Debug);
                LoggerSingleton.Instance.AddMessage(string.Format("Leaving ConnectorService with ExitCode {0}.", Environment.ExitCode), LoggerPriority.Debug);
                return;
            }

            string apiPath = argumentReader.GetStringParameter("ApiPath", null);
            if (string.IsNullOrEmpty(apiPath))
            {
                Environment.ExitCode = 6;
                LoggerSingleton.Instance.AddMessage("Invalid argument 'apiPath'.", LoggerPriority.Debug);
                LoggerSingleton.Instance.AddMessage(string.Format("Leaving ConnectorService with ExitCode {0}.", Environment.ExitCode), LoggerPriority.Debug);
                return;
            }

            string language = argumentReader.GetStringParameter("Language", null);
            if (string.IsNullOrEmpty(language))
            {
                Environment.ExitCode = 7;
                LoggerSingleton.Instance.AddMessage("Invalid argument 'language'.", LoggerPriority.Debug);
                LoggerSingleton.Instance.AddMessage(string.Format("Leaving ConnectorService with ExitCode {0}.", Environment.ExitCode), LoggerPriority.Debug);
                return;
            }
            // Matched as an exact raw argument, not read as a named parameter like the others.
            bool debugMode = argumentReader.Arguments.Contains("/DEBUG");
            if (debugMode)
                LoggerSingleton.Instance.AddMessage("Launching in DebugMode.", LoggerPriority.Debug);

            // Apply language.
            TranslationHelper translationHelper = new TranslationHelper(new ResourceTranslator());
            // Applied before the service starts so the tray menu text and error dialogs are
            // created in the requested language.
            translationHelper.ApplyLanguage(new []{new CultureInfo(language)});

            // Start the ServiceProcessHandler
            ServiceAddressFactory serviceAddressFactory = new ServiceAddressFactory();
            ServiceAddress serviceAddress = serviceAddressFactory.CreateServiceAddress(serviceType, endpoint);
            ServiceProcessHandler handler = new ServiceProcessHandler(mainProcess, debugMode, serviceAddress, apiPath, apiVersion);
            // Blocks in the message loop until the tray application exits its thread.
            handler.StartService();
        }
    }
}
