using Telmelia.BIM.Revit.LogiDll.Connector.Service;
using System;
using System.IO;
using System.Linq;
using Telmelia.BIM.Shared.Logging;
using Telmelia.Lk.Api.Client.Ui;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.BIM.Revit.LogiDll.Connector.ApiV3
{

    /// <summary>
    /// Factory class to create an ApiWrapper using the Telmelia LK.API.Client
    ///  in order to start and login to the LogiKal API.
    /// </summary>
    public static class ApiWrapperFactory
    {
        /// <summary>
        /// Tries to create and initialize an ApiWrapper from the configured path to LogiKal API.
        /// </summary>
        /// <param name="apiPath">The path to the directory containig the LogiKal API.</param>
        /// <param name="targetFormHandle">The target form handle.</param>
        /// <param name="apiWrapper">The <see cref="ApiWrapper"/></param>
        /// <returns><c>true</c> if the API could be initialized successfully; otherwise <c>false</c>.</returns>
        public static bool TryCreate(string apiPath, IntPtr targetFormHandle, out ApiWrapper apiWrapper)
        {

            // Cleared first so that every early return hands the caller a null wrapper rather than
            // an unassigned one.
            apiWrapper = null;

            if (!ApiWorkingDirectory.IsValidPath(apiPath))
                return false;

            ILoginScopeUi loginScope;
            IServiceProxyUi serviceProxy;

            // The working directory object is disposed when this block ends, so the process start
            // and login run inside it; the wrapper itself is built after it is gone.
            using (var apiWorkingDirectory = new ApiWorkingDirectory(apiPath))
            {

                // The process started is always WinStart.exe inside the given directory; a valid
                // directory without that file yields false without starting anything.
                var apiFilePath = Path.Combine(apiPath, "WinStart.exe");
                if (!File.Exists(apiFilePath))
                {
                    return false;
                }

                if (!TryConnect(apiFilePath, targetFormHandle, out loginScope, out serviceProxy))
                {
                    return false;
                }
            }

            // Only reached after a successful login, so the wrapper always receives a non-null
            // login scope and a started service proxy.
            apiWrapper = new ApiWrapper(loginScope, serviceProxy, targetFormHandle);

            return true;

        }


        private static bool TryConnect(string apiPath, IntPtr targetFormHandle, out ILoginScopeUi loginScope,
            out IServiceProxyUi serviceProxy)
        {

            loginScope = null;

            // The host process's own command line, minus its executable path, is forwarded
            // unchanged to the started service.
            var args = string.Join(" ", Environment.GetCommandLineArgs().Skip(1));
            var serviceResult = ServiceProxyUiFactory.CreateServiceProxy(apiPath, args);
            serviceProxy = serviceResult.ServiceProxyUi;
            serviceProxy.Start();

            // The form handle travels with the login so the service can be tied to the add-in's
            // window; a login reporting Cancel is logged below as the service refusing this
            // handle.
            var aditionalLoginCredentials = new System.Collections.Generic.Dictionary<string, object>
            {
                {"PROGRAM_MODE", "BIM"},
                {"APPLICATION_HANDLE", targetFormHandle}
            };

            var loginResult = serviceProxy.Login(aditionalLoginCredentials);

            switch (loginResult.OperationCode)
            {
                case OperationCode.OK:
                    loginScope = loginResult.CoreObject;
                    return true;
                // On cancel the proxy is disposed without Stop, unlike the fallback path below,
                // which stops it first.
                case OperationCode.Cancel:
                    LoggerSingleton.Instance.AddMessage(string.Format("Api handle is not accepted by api. The handle is '{0}'.", targetFormHandle));
                    serviceProxy.Dispose();
                    serviceProxy = null;
                    return false;
                }

            // Any outcome other than OK or Cancel ends here; the whole result object is
            // written to the log, not just its code.
            LoggerSingleton.Instance.AddMessage(string.Format("Unhandled DialogResultCode '{0}'", loginResult));
            serviceProxy.Stop();
            serviceProxy.Dispose();
            serviceProxy = null;
            return false;

        }

    }
}
