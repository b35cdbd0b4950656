using System;
using System.Diagnostics;
using System.Windows.Forms;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;
using Telmelia.BIM.Revit.LogiDll.Connector.Dialogs;
using Telmelia.BIM.Revit.LogiDll.Connector.Properties;
using Telmelia.BIM.Revit.LogiDll.Connector.Service;
using Telmelia.BIM.Shared.Logging;
using Telmelia.Framework.Translation;

namespace Telmelia.BIM.Revit.LogiDll.Connector
{
    /// <summary>
    /// Creates a tray icon for a running API connector service.
    /// </summary>
    /// <remarks>
    /// If the connection cancels for any reason the tray icon gets disposed.
    /// </remarks>
    public sealed class TrayIconApplication : ApplicationContext, IObserver<ConnectorServiceArgument>
    {
        private const string _connectorName = "Telmelia ValteVio Connector";
        private readonly MenuItem _exitMenuItem;
        private readonly ServiceContainerForm _serviceContainerForm;
        private readonly Process _mainProcess;
        private bool _closing;
        private NotifyIcon _trayIcon;
        private ConnectorServiceHost<IConnectorService> _serviceHost;
        private ConnectorService _connectorService;
        private IDisposable _connectorServiceSubscription;
        private Timer _mainProcessObserver;

        /// <summary>
        /// Gets the service address used by the API connector.
        /// </summary>
        public ServiceAddress ServiceAddress { get; }


        /// <summary>
        /// Creates a new instance with the given settings.
        /// </summary>
        /// <param name="serviceAddress">
        ///     The service address used by the API connector.
        /// </param>
        /// <param name="apiPath">
        ///     The installation directory of the provided API.
        /// </param>
        /// <param name="mainProcess">
        ///     The host process that must run before the service gets ended.
        /// </param>
        /// <param name="debugMode">
        ///     True if the connector is in debug mode and false otherwise.
        /// </param>
        /// <param name="apiVersion">
        ///     The API version to serve.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///     Thrown when <paramref name="mainProcess"/>, <paramref name="serviceAddress"/> or
        ///     <paramref name="apiPath"/> is null.
        /// </exception>
        public TrayIconApplication(ServiceAddress serviceAddress, string apiPath, Process mainProcess, bool debugMode, ApiVersion apiVersion)
        {
            if (apiPath == null)
                throw new ArgumentNullException("apiPath");
            ServiceAddress = serviceAddress ?? throw new ArgumentNullException("serviceAddress");
            _mainProcess = mainProcess ?? throw new ArgumentNullException("mainProcess");

            // Assigned as MainForm so the context owns the hidden form; its Handle is passed to
            // the service factory below.
            _serviceContainerForm = new ServiceContainerForm(debugMode, apiPath, _connectorName);
            MainForm = _serviceContainerForm;

            _exitMenuItem = new MenuItem(GlobalTranslation.Instance.Tx("Beenden", 1000, 326),
                                         (sender, args) => CloseConnection());


            _trayIcon = new NotifyIcon
            {
                Icon = Resources.ApiConnector,
                ContextMenu = new ContextMenu(new[] { _exitMenuItem }),
                Text = _connectorName,
                Visible = true
            };

            // Create and open the service host.
            LoggerSingleton.Instance.AddMessage("Creating connector service with address '" + ServiceAddress.AddressWithEndpoint + "'.", LoggerPriority.Debug);
            // Reading MainForm.Handle forces the window handle to be created on this UI thread.
            _connectorService = new ConnectorServiceFactory().CreateFromApiVersion(apiPath, MainForm.Handle, apiVersion, false);
            // Subscribed before the host opens, so no execution notification can arrive
            // unobserved.
            _connectorServiceSubscription = _connectorService.Subscribe(this);

            _serviceHost = new ConnectorServiceHost<IConnectorService>(ServiceAddress, _connectorService, apiPath);
            LoggerSingleton.Instance.AddMessage("Opening connector service with address '" + ServiceAddress.AddressWithEndpoint + "'.", LoggerPriority.Debug);
            _serviceHost.Open();

            // Observe the main process, i.e. close the service if it has exited.
            _mainProcessObserver = new Timer {Enabled = true, Interval = 5000};
            _mainProcessObserver.Tick += OnMainProcessObserver;
        }


        private void OnMainProcessObserver(object sender, EventArgs e)
        {
            if (_mainProcess.HasExited)
                CloseConnection();
        }


        /// <summary>
        /// Reached from the exit menu, the timer and OnError; the _closing flag makes every call
        /// after the first a no-op.
        /// </summary>
        private void CloseConnection()
        {
            if (_closing)
            {
                return;
            }
            _closing = true;

            try
            {
                try
                {
                    // Stopped first so no further tick can start closing again while teardown
                    // runs.
                    if (_mainProcessObserver != null)
                    {
                        _mainProcessObserver.Enabled = false;
                        _mainProcessObserver.Tick -= OnMainProcessObserver;
                        _mainProcessObserver.Dispose();
                        _mainProcessObserver = null;
                    }
                    if (_connectorServiceSubscription != null)
                    {
                        _connectorServiceSubscription.Dispose();
                        _connectorServiceSubscription = null;
                    }
                    if (_trayIcon != null)
                    {
                        _trayIcon.Dispose();
                        _trayIcon = null;
                    }
                    // Disconnects the API before the host closes.
                    IConnectorService connectorService = _connectorService;
                    if (connectorService != null)
                    {
                        connectorService.DisconnectApi();
                        _connectorService = null;
                    }
                    if (_serviceHost != null)
                    {
                        LoggerSingleton.Instance.AddMessage("Closing connector service with address '" + ServiceAddress.AddressWithEndpoint + "'.", LoggerPriority.Debug);
                        _serviceHost.Close();
                    }
                }
                catch (Exception exception)
                {
                    LoggerSingleton.Instance.AddException(exception);
                    // On failure the host is aborted instead of closed, then the exception goes to
                    // the outer handler.
                    if (_serviceHost != null)
                    {
                        LoggerSingleton.Instance.AddMessage("Aborting connector service with address '" + ServiceAddress.AddressWithEndpoint + "'.", LoggerPriority.Debug);
                        _serviceHost.Abort();
                    }
                    throw;
                }
                finally
                {
                    if (_serviceHost != null)
                    {
                        LoggerSingleton.Instance.AddMessage("Disposing connector service with address '" + ServiceAddress.AddressWithEndpoint + "'.", LoggerPriority.Debug);
                        _serviceHost?.Dispose();
                        _serviceHost = null;
                    }
                    // Always ends the message loop, so Application.Run in StartService returns
                    // even when teardown fails.
                    ExitThread();
                }
            }
            catch
            {
                // No dialog shall be displayed.
                var currentProcess = Process.GetCurrentProcess();
                // Any teardown failure ends this process at once without showing a dialog.
                currentProcess.Kill();
            }
        }


        public void OnNext(ConnectorServiceArgument value)
        {
            // WCF runs the calls on the UI thread only where it keeps to the host's
            // synchronization context; elsewhere (Mono) the forms are reached through Invoke.
            if (_serviceContainerForm.InvokeRequired)
            {
                _serviceContainerForm.Invoke(new Action(() => OnNext(value)));
                return;
            }

            // While the service is executing, the form is shown and neither it nor the exit menu
            // can close, so the connection cannot be cut mid-call.
            if (value is EnteringExecuteServiceResponseArgument)
            {
                _serviceContainerForm.Show();
                _serviceContainerForm.CanClose = false;
                _exitMenuItem.Enabled = false;
            }
            else if (value is LeavingExecuteServiceResponseArgument)
            {
                _serviceContainerForm.CanClose = true;
                _serviceContainerForm.Hide();
                _exitMenuItem.Enabled = true;
            }
            else
                throw new ArgumentOutOfRangeException("value");
        }


        public void OnError(Exception exception)
        {
            // BeginInvoke, not Invoke: CloseConnection waits in _serviceHost.Close() for the
            // service call that reports this error, so that call must not wait for the dialog.
            if (_serviceContainerForm.InvokeRequired)
            {
                _serviceContainerForm.BeginInvoke(new Action(() => OnError(exception)));
                return;
            }

            LoggerSingleton.Instance.AddCaller();
            LoggerSingleton.Instance.AddException(exception);
            string message = GlobalTranslation.Instance.Tx("Ein Fehler ist aufgetreten und die Verbindung wird abgebrochen.", 1000, 324);
            ErrorDialog dialog = new ErrorDialog(exception, message);
            // Modal, so the connection is closed only after the user dismisses the error.
            dialog.ShowDialog();

            CloseConnection();
        }


        public void OnCompleted()
        {
        }
    }
}
