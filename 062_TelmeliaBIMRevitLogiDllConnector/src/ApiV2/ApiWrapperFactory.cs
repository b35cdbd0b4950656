using System;
using Telmelia.BIM.Shared.Logging;
using Nordator.LogiDll.API.V2.Proxy;

namespace Telmelia.BIM.Revit.LogiDll.Connector.ApiV2
{
    /// <summary>
    /// Builds an ApiWrapper over the program's API and leaves it set up and logged in. It returns
    /// false, with apiWrapper left null, when any step is refused.
    /// </summary>
    public static class ApiWrapperFactory
    {
        /// <summary>
        /// apiPath must be a directory that ApiWorkingDirectory accepts. targetFormHandle is handed
        /// to the API as its application window.
        /// </summary>
        public static bool TryCreate(string apiPath, IntPtr targetFormHandle, out ApiWrapper apiWrapper)
        {
            apiWrapper = null;

            // check if directory is valid
            if (!ApiWorkingDirectory.IsValidPath(apiPath))
            {
                // Returns before any proxy is created, so there is nothing to dispose on this
                // path.
                return false;
            }

            // create proxy
            var apiProxyConfiguration = new ApiProxy.Configuration();
            var apiProxyFactory = new ApiProxyFactory();
            // The proxy is loaded from apiPath, so the path has to pass the check above first.
            var apiProxy = apiProxyFactory.Create(apiPath, apiProxyConfiguration);

            // get general object from proxy
            var logiDllGeneral = apiProxy.Api.GetGeneral();

            // set api working directory
            using (new ApiWorkingDirectory(apiPath))
            {
                // set path
                if (!logiDllGeneral.SetPath(apiPath))
                {
                    // Returning here hands apiWrapper back as null, and the caller sees a failed
                    // connect.
                    LoggerSingleton.Instance.AddMessage($"Api directory is not accepted by api. The path is '{apiPath}'.", LoggerPriority.Important);
                    return false;
                }

                // set application handle
                if (!logiDllGeneral.SetApplication(targetFormHandle))
                {
                    // The handle is logged as a number. An IntPtr.Zero handle shows as 0.
                    LoggerSingleton.Instance.AddMessage($"Api handle is not accepted by api. The handle is '{targetFormHandle}'.", LoggerPriority.Important);
                    return false;
                }
            }

            // login if not yet logged in
            if (!logiDllGeneral.IsLoggedIn() && !logiDllGeneral.Login("BIM", string.Empty, string.Empty, out var messages))
            {
                // message
                var additionalMessage = " " + System.Runtime.InteropServices.Marshal.PtrToStringUni(messages);
                // messages is an unmanaged UTF-16 string owned by the API. It is read into a
                // managed string before FreeMem releases it.
                LoggerSingleton.Instance.AddMessage($"Api does not allow the login.{additionalMessage}", LoggerPriority.Important);

                // free mem of message
                logiDllGeneral.FreeMem(messages);

                // clean up
                logiDllGeneral.Dispose();
                // Only the failed-login path disposes the general object and the proxy here. On
                // success the ApiWrapper takes ownership of them.
                apiProxy.Dispose();

                // return false
                return false;
            }

            // get project center from proxy, but do not dispose it (otherwise the api will crash)
            var logiDllProjectCenter = apiProxy.Api.GetProjectCenter();

            // create new instance of logi dll api wrapper
            apiWrapper = new ApiWrapper(
                apiProxy,
                logiDllGeneral,
                logiDllProjectCenter);

            // return created api wrapper
            return true;
        }
    }
}
