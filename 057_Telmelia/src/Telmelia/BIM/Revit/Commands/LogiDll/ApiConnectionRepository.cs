using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.ApplicationServices;
using Telmelia.BIM.Revit.Api.Converter;
using Telmelia.BIM.Revit.Dialogs.EnhancedMessageBox;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;
using Telmelia.BIM.Revit.LogiDll.Connector.Bridge;
using Telmelia.BIM.Shared.Logging;
using Telmelia.Framework.Translation;


namespace Telmelia.BIM.Revit.Commands.LogiDll
{
    /// <summary>
    ///     Provides the api service bridge repository.
    /// </summary>
    public sealed class ApiConnectionRepository
    {
        #region Fields

        /// <summary>
        /// Whether failures are shown in a dialog as well as logged; the singleton always turns
        /// this on.
        /// </summary>
        private readonly bool _verbose;
        /// <summary>
        /// Holds one bridge per configuration key; an entry is only added after a ping and
        /// ConnectApi have both succeeded.
        /// </summary>
        private readonly Dictionary<Guid, ApiServiceBridge> _apiServiceBridgeRepository = new Dictionary<Guid, ApiServiceBridge>();
        #endregion

        /// <summary>
        ///     Stores the singleton instance.
        /// </summary>
        private static ApiConnectionRepository _instance;

        #region Constructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="ApiConnectionRepository" /> class.
        /// </summary>
        /// <param name="verbose">verbose logging?.</param>
        private ApiConnectionRepository(bool verbose)
        {
            _verbose = verbose;
        }
        #endregion

        #region Properties

        /// <summary>
        ///     Gets the singleton instance.
        /// </summary>
        /// <value>The <see cref="ApiConnectionRepository" />.</value>
        public static ApiConnectionRepository Instance
        {
            get
            {
                // The instance is created lazily without locking, so all calls are expected to
                // come from the single ValteVio thread.
                return _instance ?? (_instance = new ApiConnectionRepository(true));
            }
        }
        #endregion

        #region Public Functions

        /// <summary>
        ///     Tries to get a login.
        /// </summary>
        /// <param name="configurationKey">The configuration key.</param>
        /// <param name="connectorService">The <see cref="IConnectorService" />.</param>
        /// <returns><c>true</c> if the login could be returned; <c>false</c> otherwise.</returns>
        public bool TryGetLogin(Guid configurationKey, out IConnectorService connectorService)
        {
            connectorService = null;

            // An unknown key returns false without any logout or cleanup.
            if (!_apiServiceBridgeRepository.TryGetValue(configurationKey, out ApiServiceBridge apiServiceBridge))
            {
                return false;
            }

            // A bridge that is invalid or does not answer a ping is removed and shut down, so
            // later calls start a fresh login.
            if (apiServiceBridge.IsValid() && IsServiceBridgeConnected(apiServiceBridge))
            {
                connectorService = apiServiceBridge;

                return true;
            }

            // logout
            Logout(configurationKey);

            return false;
        }

        /// <summary>
        ///     Logs into the api via the <see cref="ApiServiceBridge" />.
        /// </summary>
        /// <param name="configurationKey">The configuration key.</param>
        /// <param name="languageType">The <see cref="LanguageType" />.</param>
        /// <param name="apiInOwnProcess">Should the api run in its own process?.</param>
        /// <param name="apiUseTcpConnection">Should the api use a tcp connection?.</param>
        /// <param name="apiPath">The api path.</param>
        /// <param name="connectorService">The <see cref="IConnectorService" />.</param>
        /// <returns><c>true</c> if the login was successful; <c>false</c> otherwise.</returns>
        /// <exception cref="ArgumentNullException">
        ///     If <paramref name="apiPath" /> is
        ///     <c>null</c>.
        /// </exception>
        public bool Login(Guid configurationKey,
                          LanguageType languageType,
                          bool apiInOwnProcess,
                          bool apiUseTcpConnection,
                          string apiPath,
                          out IConnectorService connectorService)
        {
            connectorService = null;

            if (apiPath == null)
            {
                throw new ArgumentNullException(nameof(apiPath));
            }

            // TryGetLogin has already pinged the bridge, so this second ping only fails if the
            // connection drops in between.
            if (TryGetLogin(configurationKey, out IConnectorService login))
            {
                if (IsServiceBridgeConnected(login))
                {
                    connectorService = login;

                    return true;
                }

                // After a lost connection this call reports failure instead of retrying; the next
                // call performs a fresh login.
                Logout(configurationKey);

                return false;
            }

            // try to determine API version
            if (!TryGetApiVersionFromPath(apiPath, out ApiVersion? apiVersion) || !apiVersion.HasValue)
            {
                string message = GlobalTranslation.Instance.Tx("Der API-Pfad ist nicht gültig.");

                // An empty path is not appended, so the message does not end in an empty quote
                // pair.
                if (!string.IsNullOrEmpty(apiPath))
                {
                    message += Environment.NewLine + GlobalTranslation.Instance.Tx("Pfad:") + " '" + apiPath + "'";
                }

                LoggerSingleton.Instance.AddMessage(message, LoggerPriority.Severe);

                if (_verbose)
                {
                    EnhancedMessageBoxViewFactory.ShowDialog(message, string.Empty, false);
                }

                return false;
            }

            // The bridge is built before any connection test, so every failure path after this
            // must shut it down to release the wrapper.
            ApiServiceBridge apiServiceBridge = new ApiServiceBridge(
                CreateConnectorServiceWrapper(
                    languageType,
                    apiInOwnProcess,
                    apiUseTcpConnection,
                    apiPath,
                    apiVersion.Value));

            if (!IsServiceBridgeConnected(apiServiceBridge))
            {
                ShutdownServiceBridge(apiServiceBridge);

                return false;
            }

            // A null result from ConnectApi counts as a failed connection even when the ping above
            // succeeded.
            if (apiServiceBridge.ConnectApi() == null)
            {
                ShutdownServiceBridge(apiServiceBridge);

                return false;
            }

            // Storing by indexer replaces any entry left under this key, although TryGetLogin has
            // already removed stale entries.
            _apiServiceBridgeRepository[configurationKey] = apiServiceBridge;

            connectorService = apiServiceBridge;

            return true;
        }

        /// <summary>
        ///     Determines whether logged in to the api.
        /// </summary>
        /// <param name="configurationKey">The configuration key.</param>
        /// <returns><c>true</c> if the user is logged in; <c>false</c> otherwise.</returns>
        public bool IsLoggedIn(Guid configurationKey)
        {
            if (!_apiServiceBridgeRepository.TryGetValue(configurationKey, out ApiServiceBridge apiServiceBridge))
            {
                return false;
            }

            // Only validity is checked here, with no ping, so this stays cheap for availability
            // checks; a dead connection shows up in TryGetLogin.
            if (apiServiceBridge.IsValid())
            {
                return true;
            }

            // logout
            Logout(configurationKey);

            return false;
        }

        /// <summary>
        ///     Logs out of the api.
        /// </summary>
        /// <param name="configurationKey">The configuration key.</param>
        /// <returns><c>true</c> if the logout was successful; <c>false</c> otherwise.</returns>
        public bool Logout(Guid configurationKey)
        {
            if (!_apiServiceBridgeRepository.TryGetValue(configurationKey, out ApiServiceBridge apiServiceBridge))
            {
                return false;
            }

            // The entry is removed before shutdown, so it is gone even if disconnecting throws.
            _apiServiceBridgeRepository.Remove(configurationKey);

            ShutdownServiceBridge(apiServiceBridge);

            return true;
        }
        #endregion

        #region Private Functions

        /// <summary>
        ///     Creates the connector service wrapper.
        /// </summary>
        /// <param name="languageType">The <see cref="LanguageType" />.</param>
        /// <param name="apiInOwnProcess">if set to <c>true</c> [API in own process].</param>
        /// <param name="apiUseTcpConnection">if set to <c>true</c> [API use TCP connection].</param>
        /// <param name="apiPath">The API path.</param>
        /// <param name="apiVersion">The <see cref="ApiVersion" />.</param>
        /// <returns>A <see cref="ConnectorServiceWrapper" />.</returns>
        private ConnectorServiceWrapper CreateConnectorServiceWrapper(
            LanguageType languageType,
            bool apiInOwnProcess,
            bool apiUseTcpConnection,
            string apiPath,
            ApiVersion apiVersion)
        {
            ConnectorServiceWrapper apiWrapper;

            // In-process hosting ignores the connection type and culture; those settings apply
            // only when the API runs in its own process.
            if (apiInOwnProcess)
            {
                ServiceType connectionType = apiUseTcpConnection ? ServiceType.NetTcp : ServiceType.NetPipe;
                var culture = LanguageTypeToCultureInfoConverter.Convert(languageType);

                apiWrapper = new ProcessSeperationConnectorServiceWrapper(
                    apiPath,
                    apiVersion,
                    connectionType,
                    culture);
            }
            else
            {
                apiWrapper = new HostProcessConnectorServiceWrapper(apiPath, apiVersion);
            }

            return apiWrapper;
        }

        /// <summary>
        ///     Determines if the api service bridge is still connected.
        /// </summary>
        /// <param name="apiServiceBridge">The <see cref="IConnectorServiceBaseFunctions" />.</param>
        /// <returns><c>true</c> if the api service bridge is connected; <c>false</c> otherwise.</returns>
        private bool IsServiceBridgeConnected(IConnectorServiceBaseFunctions apiServiceBridge)
        {
            try
            {
                // A null ping result means disconnected; exceptions are also treated as a lost
                // connection instead of being passed on.
                return apiServiceBridge.Ping() != null;
            }
            catch (Exception exception)
            {
                LoggerSingleton.Instance.AddException(exception);

                string message = GlobalTranslation.Instance.Tx("Die API-Verbindung ist abgebrochen.");

                LoggerSingleton.Instance.AddMessage(message, LoggerPriority.Severe);

                if (_verbose)
                {
                    EnhancedMessageBoxViewFactory.ShowDialog(message, string.Empty, false);
                }

                return false;
            }
        }

        /// <summary>
        ///     Disconnects the api and disposes the <see cref="ApiServiceBridge" />.
        /// </summary>
        /// <param name="apiServiceBridge">The <see cref="ApiServiceBridge" />.</param>
        private void ShutdownServiceBridge(ApiServiceBridge apiServiceBridge)
        {
            try
            {
                // An invalid bridge skips the disconnect, but the finally block still disposes it.
                if (!apiServiceBridge.IsValid())
                {
                    return;
                }

                apiServiceBridge.DisconnectApi();
            }
            catch (Exception exception)
            {
                // Errors during disconnect are only logged, so a logout always completes and
                // removes the bridge.
                LoggerSingleton.Instance.AddException(exception);
            }
            finally
            {
                apiServiceBridge.Dispose();
            }
        }

        /// <summary>
        ///     Tries to determine if an API can be found in the specified path and what version it may be.
        /// </summary>
        /// <param name="apiPath">Absolute path to API files.</param>
        /// <param name="apiVersion">Version to use.</param>
        /// <returns><c>true</c> when a valid API version could be determined at path of <c>false</c> otherwise.</returns>
        private bool TryGetApiVersionFromPath(string apiPath, out ApiVersion? apiVersion)
        {
            apiVersion = null;

            // A missing directory, and a null path, both return false.
            if (!Directory.Exists(apiPath))
            {
                // dir not found
                return false;
            }

            // check V3 file first since V2 may not be present when V3 is there
            string apiInteropDllPath = Path.Combine(apiPath, "bin", "Telmelia.Lk.Api.V3.Interop.dll");
            // If both the V3 interop library and this library exist, V3 wins because it is checked
            // first.
            string apiDllPath = Path.Combine(apiPath, "LogiDll.dll");

            // determine API
            if (File.Exists(apiInteropDllPath))
            {
                apiVersion = ApiVersion.V3;
            }
            else if (File.Exists(apiDllPath))
            {
                apiVersion = ApiVersion.V2;
            }
            else
            {
                return false;
            }

            return true;
        }
        #endregion
    }
}
