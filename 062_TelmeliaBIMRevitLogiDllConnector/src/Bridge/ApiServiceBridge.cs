/*
 * Implements the connector service interface by forwarding every operation to a wrapper, which
 * decides where the real service channel lives: in this process or in a separate one. Each call
 * hands a lambda to the wrapper's Execute, which supplies the channel and returns the channel's
 * response unchanged. Once disposed, the bridge forgets its wrapper, so every later call returns
 * null instead of reaching a channel.
 */
using System;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Bridge;

public sealed class ApiServiceBridge : IConnectorService
{
    /// <summary>
    /// Not readonly because Dispose clears it; IsValid and the null-conditional calls below rely on
    /// it becoming null.
    /// </summary>
    private ConnectorServiceWrapper _connectorServiceWrapper;

    public ApiServiceBridge(ConnectorServiceWrapper connectorServiceWrapper)
    {
        // A null wrapper is rejected here, so until Dispose the bridge always has something to
        // forward to.
        _connectorServiceWrapper = connectorServiceWrapper ?? throw new ArgumentNullException(nameof(connectorServiceWrapper));
    }
    
    /// <summary>
    /// True from construction until Dispose, false afterwards.
    /// </summary>
    public bool IsValid() => _connectorServiceWrapper != null;

    public string GetApiPath() => _connectorServiceWrapper?.ApiPath;

    /// <summary>
    /// The nullable return lets a disposed bridge report null through the null-conditional access.
    /// </summary>
    public ApiVersion? GetApiVersion() => _connectorServiceWrapper?.ApiVersion;

    /// <summary>
    /// Disposes the wrapper before forgetting it; a second Dispose does nothing because the field
    /// is already null.
    /// </summary>
    public void Dispose()
    {
        _connectorServiceWrapper?.Dispose();
        _connectorServiceWrapper = null;
    }
    
    /// <summary>
    /// Like every operation below, this returns null rather than throwing when called after
    /// Dispose; before that, any exception raised by the wrapper's Execute reaches the caller.
    /// </summary>
    public PingResponse Ping() => _connectorServiceWrapper?.Execute(serviceChannel => serviceChannel.Ping());

    public ConnectResponse ConnectApi() => _connectorServiceWrapper?.Execute(serviceChannel => serviceChannel.ConnectApi());
    
    public FeatureRequestResponse FeatureSupported(string featureName) => _connectorServiceWrapper?.Execute(serviceChannel => serviceChannel.FeatureSupported(featureName));

    public DisconnectResponse DisconnectApi() => _connectorServiceWrapper?.Execute(serviceChannel => serviceChannel.DisconnectApi());

    public ProjectResponse CreateProject() => _connectorServiceWrapper?.Execute(serviceChannel => serviceChannel.CreateProject());

    public ProjectResponse SelectProject() => _connectorServiceWrapper?.Execute(serviceChannel => serviceChannel.SelectProject());

    public ProjectResponse GetProject(Guid projectGuid) => _connectorServiceWrapper?.Execute(serviceChannel => serviceChannel.GetProject(projectGuid));

    /// <summary>
    /// The GUIDs, byte arrays and counts are captured by the lambda and passed on exactly as given;
    /// the bridge checks none of them.
    /// </summary>
    public ElevationResponse ImportB2L(Guid projectGuid, byte[] fileContent) => _connectorServiceWrapper?.Execute(serviceChannel => serviceChannel.ImportB2L(projectGuid, fileContent));
    
    public ElevationExportResponse ExportL2B(Guid[] elevationGuids) => _connectorServiceWrapper?.Execute(serviceChannel => serviceChannel.ExportL2B(elevationGuids));

    public ElevationResponse CreateElevation(Guid projectGuid) => _connectorServiceWrapper?.Execute(serviceChannel => serviceChannel.CreateElevation(projectGuid));

    public ElevationResponse CreateElementPriceListElevation(Guid projectGuid) => _connectorServiceWrapper?.Execute(serviceChannel => serviceChannel.CreateElementPriceListElevation(projectGuid));

    public ElevationResponse GetElevation(Guid[] elevationGuids) => _connectorServiceWrapper?.Execute(serviceChannel => serviceChannel.GetElevation(elevationGuids));

    public ElevationResponse EditElevation(Guid elevationGuid) => _connectorServiceWrapper?.Execute(serviceChannel => serviceChannel.EditElevation(elevationGuid));
    
    public ElevationResponse CloneElevation(Guid elevationGuid, Guid targetProjectGuid, int elevationInstancesToAdd) => _connectorServiceWrapper?.Execute(serviceChannel => serviceChannel.CloneElevation(elevationGuid, targetProjectGuid, elevationInstancesToAdd));
    
    public ElevationResponse SelectElevationByProject(Guid projectGuid) => _connectorServiceWrapper?.Execute(serviceChannel => serviceChannel.SelectElevationByProject(projectGuid));
    
    public ElevationResponse DeleteElevation(Guid elevationGuid) => _connectorServiceWrapper?.Execute(serviceChannel => serviceChannel.DeleteElevation(elevationGuid));
    
    public ElevationResponse RestoreElevation(Guid elevationGuid) => _connectorServiceWrapper?.Execute(serviceChannel => serviceChannel.RestoreElevation(elevationGuid));
    
    public ElevationResponse SetElevationAlternative(Guid elevationGuid, bool alternative) => _connectorServiceWrapper?.Execute(serviceChannel => serviceChannel.SetElevationAlternative(elevationGuid, alternative));

    public ElevationInstancesResponse ChangeElevationInstances(Guid elevationGuid, int elevationInstancesToAdd, Guid[] elevationInstancesToDelete) => _connectorServiceWrapper?.Execute(serviceChannel => serviceChannel.ChangeElevationInstances(elevationGuid, elevationInstancesToAdd, elevationInstancesToDelete));

    public ElevationResponse ImportElevationXml(int revitId, byte[] fileContent) => _connectorServiceWrapper?.Execute(serviceChannel => serviceChannel.ImportElevationXml(revitId, fileContent));

    public ElevationResponse SelectElevation() => _connectorServiceWrapper?.Execute(serviceChannel => serviceChannel.SelectElevation());
}
