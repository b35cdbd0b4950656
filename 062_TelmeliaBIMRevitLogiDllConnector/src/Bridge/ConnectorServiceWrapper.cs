/*
 * Base for the strategies that own a connector service channel: it keeps the API path and version
 * that each implementation needs. Subclasses decide how Execute obtains the channel and what
 * Dispose releases.
 */
using System;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Bridge;

public abstract class ConnectorServiceWrapper : IDisposable
{
    public string ApiPath { get; }

    public ApiVersion ApiVersion { get; }

    protected ConnectorServiceWrapper(string apiPath, ApiVersion apiVersion)
    {
        ApiPath = apiPath ?? throw new ArgumentNullException(nameof(apiPath));
        ApiVersion = apiVersion;
    }

    public abstract TResult Execute<TResult>(Func<IConnectorService, TResult> function);

    public abstract void Dispose();
}
