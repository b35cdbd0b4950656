using System;
using System.Diagnostics;
using System.Windows.Forms;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction;
using Telmelia.BIM.Revit.LogiDll.Connector.Dialogs;
using Telmelia.BIM.Shared.Logging;
using Telmelia.Framework.Translation;

namespace Telmelia.BIM.Revit.LogiDll.Connector
{
    /// <summary>
    /// Represents a handler that determines the connector service's lifetime dependent on the host process.
    /// </summary>
    public sealed class ServiceProcessHandler
    {
        private readonly ServiceAddress _serviceAddress;
        private readonly bool _debugMode;
        private readonly Process _mainProcess;
        private readonly ApiVersion _apiVersion;
        private readonly string _apiPath;

        /// <summary>
        /// Creates a new instance with the given settings.
        /// </summary>
        /// <param name="mainProcess">
        ///     The host process that must run before the service gets ended.
        /// </param>
        /// <param name="debugMode">
        ///     True if the debug mode is active and false otherwise.
        /// </param>
        /// <param name="serviceAddress">
        ///     The address of the connector service.
        /// </param>
        /// <param name="apiPath">
        ///     The installation directory of the provided API.
        /// </param>
        /// <param name="apiVersion">
        ///     The API version to serve.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///     Thrown when <paramref name="mainProcess"/> or <paramref name="serviceAddress"/> is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     Thrown when <paramref name="apiPath"/> is null or empty.
        /// </exception>
        public ServiceProcessHandler(Process mainProcess, bool debugMode, ServiceAddress serviceAddress, string apiPath, ApiVersion apiVersion)
        {
            // Empty is rejected as well as null, unlike the other arguments, which are only
            // checked for null.
            if (string.IsNullOrEmpty(apiPath))
                throw new ArgumentException("apiPath");
            _mainProcess = mainProcess ?? throw new ArgumentNullException("mainProcess");
            _debugMode = debugMode;
            _serviceAddress = serviceAddress ?? throw new ArgumentNullException("serviceAddress");
            _apiPath = apiPath;
            _apiVersion = apiVersion;
        }


        /// <summary>
        /// Starts the service, i.e. creates the trayicon and registers the new service.
        /// </summary>
        public void StartService()
        {
            // Must run before any form or window is created, because Windows Forms allows the mode
            // to be set only up to that point.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            // Covers exceptions outside the UI message loop, such as those on worker threads.
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Runs on the calling thread, which Main marks STAThread as Windows Forms requires.
            Application.Run(new TrayIconApplication(_serviceAddress, _apiPath, _mainProcess, _debugMode, _apiVersion));
        }


        private void OnUnhandledException(object sender, UnhandledExceptionEventArgs unhandledExceptionEventArgs)
        {
            LoggerSingleton.Instance.AddCaller();
            // ExceptionObject need not be an Exception; in that case no dialog is shown and the
            // process is still ended.
            Exception exception = unhandledExceptionEventArgs.ExceptionObject as Exception;
            if (exception != null)
            {
                LoggerSingleton.Instance.AddException(exception);
                string message = GlobalTranslation.Instance.Tx("Ein Fehler ist aufgetreten und die Verbindung wird abgebrochen.", 1000, 324);
                ErrorDialog dialog = new ErrorDialog(exception, message);
                // Modal, so the process is killed only after the user closes the dialog.
                dialog.ShowDialog();
            }
            try
            {
                Process process = Process.GetCurrentProcess();
                // Ends this connector process itself, not the host application.
                process.Kill();
            }
            catch (Exception innerException)
            {
                LoggerSingleton.Instance.AddMessage("Exception while killing the host process for '" + _apiPath + "'.", LoggerPriority.Debug);
                LoggerSingleton.Instance.AddException(innerException);
            }
        }
    }
}
