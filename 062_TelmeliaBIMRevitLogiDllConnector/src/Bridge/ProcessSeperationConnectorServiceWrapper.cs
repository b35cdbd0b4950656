/*
 * Runs the connector service in a separate process and talks to it through a client proxy. The
 * first Execute launches that process under a fresh address hash, builds the matching address and
 * creates the client, whose channel is then reused. Each call runs on a pool task while the caller
 * polls for completion. Dispose closes or aborts the client and shuts the process down.
 */
using System;
using System.Globalization;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;
using Telmelia.BIM.Revit.LogiDll.Connector.Client;
using Telmelia.BIM.Revit.LogiDll.Connector.Service;
using Telmelia.BIM.Shared.Logging;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Bridge;

public sealed class ProcessSeperationConnectorServiceWrapper : ConnectorServiceWrapper
{
    private ConnectorServiceProcessLauncher _launcher;
    private ConnectorClient _client;
    private IConnectorService _serviceChannel;
    
    public ServiceType ServiceType { get; }

    public CultureInfo CultureInfo { get; }

    public ProcessSeperationConnectorServiceWrapper(string apiPath, ApiVersion apiVersion, ServiceType serviceType, CultureInfo cultureInfo) : base(apiPath, apiVersion)
    {
        ServiceType = serviceType;
        CultureInfo = cultureInfo ?? throw new ArgumentNullException(nameof(cultureInfo));
    }

    private IConnectorService GetServiceChannel()
    {
        if (_serviceChannel != null) return _serviceChannel;

        // The "N" format gives 32 hex digits without hyphens. The launcher and the address factory
        // must receive this same string.
        var serviceAddressHash = Guid.NewGuid().ToString("N");
        _launcher = new ConnectorServiceProcessLauncher(ServiceType, serviceAddressHash, ApiPath, CultureInfo, ApiVersion);
        // A failed launch and a missing process id are treated the same way. _launcher is already
        // set at this point, so Dispose still shuts it down.
        if (!_launcher.Launch(out var processId) || !processId.HasValue) throw new Exception("Unable to create Api connector service.");
        
        var serviceAddress = new ServiceAddressFactory().CreateServiceAddress(ServiceType, serviceAddressHash);
        if (!new ConnectorClientFactory().TryCreateServiceProxy(serviceAddress, out _client)) throw new Exception("Unable to create client to Api connector service.");

        return _serviceChannel = _client.ServiceChannel;
    }

    public override TResult Execute<TResult>(Func<IConnectorService, TResult> function)
    {
        if (function == null) throw new ArgumentNullException(nameof(function));
        
        try
        {
            // The channel, including the first process launch, is obtained on the pool thread
            // rather than on the caller's thread.
            var task = Task.Run(() => function(GetServiceChannel()));

            do
            {
                // The sleep comes before the first check, so even a fast call returns only after
                // about one second.
                Thread.Sleep(1000);
            } while (!task.IsCompleted && !task.IsFaulted && !task.IsCanceled);

            // A fault thrown inside the task is rethrown here unwrapped, so the FaultException
            // handler below matches it.
            return task.GetAwaiter().GetResult();
        }
        catch (FaultException faultException)
        {
            // The message is whatever the logger returns for the fault it logged; exceptions of
            // other types pass through unchanged.
            throw new ServiceOperationException($"{LoggerSingleton.Instance.AddException(faultException)}", faultException);
        }
    }

    public override void Dispose()
    {
        try
        {
            // Close is tried first; if it throws, the exception is logged and Abort is used
            // instead.
            LoggerSingleton.Instance.AddMessage($"Closing connector client with address '{_client?.ServiceAddress}'.");
            _client?.Close();
        }
        catch (Exception exception)
        {
            LoggerSingleton.Instance.AddException(exception);
            LoggerSingleton.Instance.AddMessage($"Aborting connector client with address '{_client?.ServiceAddress}'.");
            _client?.Abort();
        }
        finally
        {
            // Runs even if Abort throws, so the caches are cleared and the launcher is shut down
            // and disposed in every case; a later Execute would launch a new process.
            _client = null;
            _serviceChannel = null;
            _launcher?.Shutdown();
            _launcher?.Dispose();
            _launcher = null;
        }
    }
}
