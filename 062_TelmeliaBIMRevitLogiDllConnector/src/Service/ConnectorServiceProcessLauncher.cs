/*
 * Starts the connector service as a separate process and passes its configuration on the command
 * line. The constructor checks and stores endpoint tag, service type, API path, culture and API
 * version. Launch writes these and the current process id into an ArgumentWriter, adds debug and
 * resource-logging switches copied from this process's own arguments, and hands them to a single
 * ProcessLauncher. Shutdown and Dispose release that launcher so a later Launch starts afresh.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction;
using Telmelia.BIM.Shared.Logging;
using Telmelia.BIM.Shared.Process;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Service
{
    public sealed class ConnectorServiceProcessLauncher : IDisposable
    {
        readonly ServiceType _serviceType;
        readonly string _endpointTag;

        ProcessLauncher _processLauncher;

        readonly string _apiPath;
        readonly CultureInfo _languageType;
        readonly ApiVersion _apiVersion;

        /// <summary>
        /// Only apiVersion is checked against its enum; serviceType is stored as given and later
        /// cast to int.
        /// </summary>
        public ConnectorServiceProcessLauncher(ServiceType serviceType, string endpointTag, string apiPath, CultureInfo languageType, ApiVersion apiVersion)
        {
            if(!Enum.IsDefined(typeof(ApiVersion), apiVersion))
            {
                throw new InvalidEnumArgumentException(nameof(apiVersion), (int)apiVersion, typeof(ApiVersion));
            }

            _apiVersion = apiVersion;
            _apiPath = apiPath ?? throw new ArgumentNullException(nameof(apiPath));
            _languageType = languageType ?? throw new ArgumentNullException(nameof(languageType));
            _serviceType = serviceType;
            _endpointTag = endpointTag ?? throw new ArgumentNullException(nameof(endpointTag));
        }

        public bool Launch(out int? processId)
        {
            // Defaults to the file of the assembly containing this class, so the service process
            // runs from the same binary.
            var executable = typeof(ConnectorServiceProcessLauncher).Assembly.Location;
            return Launch(executable, out processId);
        }

        public bool Launch(string executable, out int? processId)
        {
            if(executable == null)
            {
                throw new ArgumentNullException(nameof(executable));
            }

            if(!System.IO.File.Exists(executable))
            {
                throw new System.IO.FileNotFoundException(nameof(executable),  executable);
            }

            // If the existing launcher reports a positive process id, the call returns false with
            // that id instead of launching again.
            if(_processLauncher == null)
            {
                _processLauncher = new ProcessLauncher();
            }
            else if (_processLauncher.ProcessId > 0)
            {
                processId = _processLauncher.ProcessId;
                return false;
            }

            var parentProcessId = System.Diagnostics.Process.GetCurrentProcess().Id;
            var serviceType = (int)_serviceType;
            var apiVersion = (int)_apiVersion;

            var argumentSet = new ArgumentWriter('?');
            argumentSet.AddStringParameter("EndpointTag", _endpointTag);
            argumentSet.AddIntParameter("ProcessId", parentProcessId);
            argumentSet.AddIntParameter("ServiceType", serviceType);
            argumentSet.AddStringParameter("ApiPath", _apiPath);
            argumentSet.AddIntParameter("ApiVersion", apiVersion);
            argumentSet.AddStringParameter("Language", _languageType.ToString());

            // Upper-casing every argument makes the switch checks below case-insensitive, so
            // '/orgadebug' also matches.
            var exeParameters = Environment.GetCommandLineArgs()
                                           .Select(parameter => parameter.ToUpperInvariant())
                                           .ToList();

            #region 'DebugMode'

            var debugMode = exeParameters.Contains("/ORGADEBUG".ToUpperInvariant());
            if(debugMode)
            {
                // These switches are added only when this process was started with /ORGADEBUG; the
                // ini path is added only if that file exists on this machine.
                argumentSet.AddParameter("/NOCOPYLOCAL");   // no copy local!!!
                argumentSet.AddParameter("/WINSTARTDEBUG");

                argumentSet.AddParameter("/REPORTS");
                argumentSet.AddParameter("/DEBUGREPORTS");
                argumentSet.AddParameter("/DEBUG");

                if(System.IO.File.Exists(@"C:\development\git\logipath.ini"))
                {
                    argumentSet.AddParameter("pp:C:\\development\\git\\logipath.ini");
                }
            }

            LoggerSingleton.Instance.AddMessage($"ApiConnector-DebugMode: {debugMode}");

            #endregion

            #region 'LogResources'

            var logResources = exeParameters.Contains("/LOGRESOURCES".ToUpperInvariant());
            if(logResources)
            {
                argumentSet.AddParameter("/LOGRESOURCES");
            }

            LoggerSingleton.Instance.AddMessage($"ApiConnector-LogResources: {logResources}");

            #endregion

            LoggerSingleton.Instance.AddMessage($"ApiConnector-Parameter: {argumentSet.AsParameterChain()}");

            bool launched = _processLauncher.Launch(executable, argumentSet);
            // processId is read from the launcher after the attempt, separately from the returned
            // flag.
            processId = _processLauncher.ProcessId;

            return launched;
        }

        /// <summary>
        /// Once the launcher is released, further calls return at once; the next Launch creates a
        /// new launcher.
        /// </summary>
        public void Shutdown()
        {
            if(_processLauncher == null)
            {
                return;
            }

            _processLauncher.Dispose();
            _processLauncher = null;
        }

        public void Dispose()
        {
            Shutdown();
        }
    }
}
