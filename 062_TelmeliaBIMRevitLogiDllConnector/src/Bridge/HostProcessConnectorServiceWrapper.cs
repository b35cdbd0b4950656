/*
 * Runs the connector service inside the current process, building the channel on the first Execute
 * and reusing it for later calls.
 */
using System;
using System.Diagnostics;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;
using Telmelia.BIM.Revit.LogiDll.Connector.Service;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Bridge;

public sealed class HostProcessConnectorServiceWrapper : ConnectorServiceWrapper
{
    private IConnectorService _serviceChannel;
    
    public HostProcessConnectorServiceWrapper(string apiPath, ApiVersion apiVersion) : base(apiPath, apiVersion) { }
    
    private IConnectorService GetServiceChannel()
    {
        // The factory runs at most once per wrapper until Dispose clears this cache.
        if (_serviceChannel != null) return _serviceChannel;
        
        // The current process's main window handle goes to the factory together with the path and
        // version.
        var hostMainWindowHandle = Process.GetCurrentProcess().MainWindowHandle;
        return _serviceChannel = new ConnectorServiceFactory().CreateFromApiVersion(ApiPath, hostMainWindowHandle, ApiVersion, true);
    }
    
    public override TResult Execute<TResult>(Func<IConnectorService, TResult> function)
    {
        if (function == null) throw new ArgumentNullException(nameof(function));
        
        return function(GetServiceChannel());
    }

    /// <summary>
    /// Only drops the cached channel, so the next Execute builds a fresh one through the factory.
    /// </summary>
    public override void Dispose() => _serviceChannel = null;
}
