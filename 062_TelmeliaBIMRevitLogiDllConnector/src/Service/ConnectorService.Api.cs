/*
 * Maps every service contract member onto the protected abstract operations by wrapping each call
 * in ExecuteServiceResponseSafe, and implements Ping and feature lookup directly. The same file
 * holds the WCF support types. One is a base class for observer notifications. Another is an error
 * handler that logs exceptions and converts them to faults, along with the service-behavior
 * attribute that installs it on every channel dispatcher. A factory picks the V2 or V3 subclass,
 * and a host wrapper builds the ServiceHost and endpoint and forwards its lifecycle.
 */
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response;
using Telmelia.BIM.Shared.Logging;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Service
{
    public partial class ConnectorService
    {
        /// <summary>
        /// Needs no instance state; it reports the hosting process id so a client can identify
        /// which process answered.
        /// </summary>
        private static PingResponse Ping()
        {
            var thisProcess = Process.GetCurrentProcess();
            var pingResponse = new PingResponse
            {
                ProcessId = thisProcess.Id
            };
            
            return pingResponse;
        }
        
		PingResponse IConnectorServiceBaseFunctions.Ping()
		{
			// Even a ping goes through the wrapper, so observers and the log see it like any API
			// call.
			return ExecuteServiceResponseSafe(Ping);
		}

		/// <summary>
		/// The contract method takes no arguments; the path and window handle captured by the
		/// constructor are supplied here.
		/// </summary>
		ConnectResponse IConnectorServiceBaseFunctions.ConnectApi()
			=> ExecuteServiceResponseSafe(() =>
				ConnectApi(_apiPath, _targetFormHandle));

        /// <summary>
        /// Answers from the feature map; a null name throws, which the wrapper logs and, unless
        /// rethrowing is on, turns into a null response.
        /// </summary>
        private FeatureRequestResponse FeatureSupported(string featureName)
        {
            if (featureName == null)
				throw new ArgumentNullException(nameof(featureName));
            
            return new FeatureRequestResponse
            {
                FeatureName = featureName,
                FeatureSupport = _featureMap.GetIsSupported(featureName)
            };
        }
	    
	    FeatureRequestResponse IConnectorServiceBaseFunctions.FeatureSupported(string connectorServiceFeatureName)
		    => ExecuteServiceResponseSafe(() =>
			    FeatureSupported(connectorServiceFeatureName));
		
			    
		DisconnectResponse IConnectorServiceBaseFunctions.DisconnectApi()
			=> ExecuteServiceResponseSafe(DisconnectApi);

		ProjectResponse IConnectorServiceApiFunctions.CreateProject()
			=> ExecuteServiceResponseSafe(CreateProject);

		ProjectResponse IConnectorServiceApiFunctions.SelectProject()
			=> ExecuteServiceResponseSafe(SelectProject);

		ProjectResponse IConnectorServiceApiFunctions.GetProject(Guid projectGuid)
			=> ExecuteServiceResponseSafe(() =>
				GetProject(projectGuid));
		
		/// <summary>
		/// Members of the obsolete contract are still wrapped exactly like current ones, so they
		/// log and notify identically.
		/// </summary>
		ElevationResponse IConnectorServiceObsoleteApiFunctions.ImportElevationXml(int revitId, byte[] fileContent)
			=> ExecuteServiceResponseSafe(() =>
				ImportElevationXml(revitId, fileContent));

		ElevationResponse IConnectorServiceApiFunctions.ImportB2L(Guid projectGuid, byte[] fileContent)
			=> ExecuteServiceResponseSafe(() =>
				ImportB2L(projectGuid, fileContent));

		ElevationExportResponse IConnectorServiceApiFunctions.ExportL2B(Guid[] elevationGuids)
			=> ExecuteServiceResponseSafe(() =>
				ExportL2B(elevationGuids));

		ElevationResponse IConnectorServiceApiFunctions.CreateElevation(Guid projectGuid)
			=> ExecuteServiceResponseSafe(() =>
				CreateElevation(projectGuid));

		ElevationResponse IConnectorServiceApiFunctions.CreateElementPriceListElevation(Guid projectGuid)
			=> ExecuteServiceResponseSafe(() =>
				CreateElementPriceListElevation(projectGuid));

		ElevationResponse IConnectorServiceApiFunctions.GetElevation(Guid[] elevationGuids)
			=> ExecuteServiceResponseSafe(() =>
				GetElevation(elevationGuids));

		ElevationResponse IConnectorServiceApiFunctions.EditElevation(Guid elevationGuid)
			=> ExecuteServiceResponseSafe(() =>
				EditElevation(elevationGuid));

		/// <summary>
		/// elevationInstancesToAdd is passed through unchecked; range rules, if any, belong to the
		/// subclass.
		/// </summary>
		ElevationResponse IConnectorServiceApiFunctions.CloneElevation(Guid elevationGuid, Guid targetProjectGuid, int elevationInstancesToAdd)
			=> ExecuteServiceResponseSafe(() =>
				CloneElevation(elevationGuid, targetProjectGuid, elevationInstancesToAdd));

		ElevationResponse IConnectorServiceObsoleteApiFunctions.SelectElevation()
			=> ExecuteServiceResponseSafe(SelectElevation);

		ElevationResponse IConnectorServiceApiFunctions.SelectElevationByProject(Guid projectGuid)
			=> ExecuteServiceResponseSafe(() =>
			    SelectElevationByProject(projectGuid));

		ElevationResponse IConnectorServiceApiFunctions.DeleteElevation(Guid elevationGuid)
			=> ExecuteServiceResponseSafe(() =>
				DeleteElevation(elevationGuid));

		ElevationResponse IConnectorServiceApiFunctions.RestoreElevation(Guid elevationGuid)
			=> ExecuteServiceResponseSafe(() =>
				RestoreElevation(elevationGuid));

		ElevationResponse IConnectorServiceApiFunctions.SetElevationAlternative(Guid elevationGuid, bool alternative)
			=> ExecuteServiceResponseSafe(() =>
				SetElevationAlternative(elevationGuid, alternative));

		/// <summary>
		/// Adding and deleting instances travel in one call; the delete array is forwarded as
		/// given, including null.
		/// </summary>
		ElevationInstancesResponse IConnectorServiceApiFunctions.ChangeElevationInstances(
			Guid elevationGuid,
			int elevationInstancesToAdd,
			Guid[] elevationInstancesToDelete)
			=> ExecuteServiceResponseSafe(() =>
				ChangeElevationInstances(
					elevationGuid,
					elevationInstancesToAdd,
					elevationInstancesToDelete));
		
    }

	/// <summary>
	/// Base type for the values pushed to observers; every notification carries the service
	/// instance that raised it, and null is rejected.
	/// </summary>
	public abstract class ConnectorServiceArgument
	{
		public ConnectorService ConnectorService { get; }

		protected ConnectorServiceArgument(
			ConnectorService connectorService)
		{
			ConnectorService = connectorService
				?? throw new ArgumentNullException(nameof(connectorService));
		}
	}

	public sealed class ConnectorServiceErrorHandler : System.ServiceModel.Dispatcher.IErrorHandler
	{
		/// <summary>
		/// Returning true tells WCF the error has been dealt with, so it does not abort the session
		/// or instance context after logging.
		/// </summary>
		public bool HandleError(Exception error)
		{
			if (error == null)
				throw new ArgumentNullException(nameof(error));

			LoggerSingleton.Instance
				.AddException(error);

			return true;
		}

		public void ProvideFault(
			Exception error,
			System.ServiceModel.Channels.MessageVersion version,
			ref System.ServiceModel.Channels.Message fault)
		{
			if (error == null)
				throw new ArgumentNullException(nameof(error));
			// An existing FaultException already describes itself to the client, so the fault WCF
			// built is left untouched.
			if (error is System.ServiceModel.FaultException)
				return;
			if (version == null)
				throw new ArgumentNullException(nameof(version));

			// Any other exception is reduced to a plain FaultException carrying only the message
			// text, without the exception type or stack.
			var messageFault = new System.ServiceModel.FaultException(error.Message).CreateMessageFault();
			fault = System.ServiceModel.Channels.Message.CreateMessage(version, messageFault, null);
		}
	}

	/// <summary>
	/// Placed on ConnectorService as an attribute; WCF reads it as a service behavior. Only
	/// ApplyDispatchBehavior changes anything, and the other two members just check their
	/// arguments.
	/// </summary>
	public sealed class ConnectorServiceErrorHandlerApplierAttribute : Attribute, System.ServiceModel.Description.IServiceBehavior
	{
		public void AddBindingParameters(
			System.ServiceModel.Description.ServiceDescription serviceDescription,
			System.ServiceModel.ServiceHostBase serviceHostBase,
			System.Collections.ObjectModel.Collection<System.ServiceModel.Description.ServiceEndpoint> endpoints,
			System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
		{
			if (serviceDescription == null)
				throw new ArgumentNullException(nameof(serviceDescription));
			if (serviceHostBase == null)
				throw new ArgumentNullException(nameof(serviceHostBase));
			if (endpoints == null)
				throw new ArgumentNullException(nameof(endpoints));
			if (bindingParameters == null)
				throw new ArgumentNullException(nameof(bindingParameters));
		}

		public void ApplyDispatchBehavior(
			System.ServiceModel.Description.ServiceDescription serviceDescription,
			System.ServiceModel.ServiceHostBase serviceHostBase)
		{
			if (serviceDescription == null)
				throw new ArgumentNullException(nameof(serviceDescription));
			if (serviceHostBase == null)
				throw new ArgumentNullException(nameof(serviceHostBase));

			// ChannelDispatchers is typed as the base dispatcher class, so OfType keeps only real
			// ChannelDispatchers, and each one gets its own handler instance.
			foreach (var channelDispatcher in System.Linq.Enumerable
				.OfType<System.ServiceModel.Dispatcher.ChannelDispatcher>(serviceHostBase.ChannelDispatchers))
			{
				channelDispatcher.ErrorHandlers.Add(new ConnectorServiceErrorHandler());
			}
		}

		public void Validate(
			System.ServiceModel.Description.ServiceDescription serviceDescription,
			System.ServiceModel.ServiceHostBase serviceHostBase)
		{
			if (serviceDescription == null)
				throw new ArgumentNullException(nameof(serviceDescription));
			if (serviceHostBase == null)
				throw new ArgumentNullException(nameof(serviceHostBase));
		}
	}

	public sealed class ConnectorServiceFactory
	{
		public ConnectorService CreateFromApiVersion(
			string apiPath,
			IntPtr targetFormHandle,
			ApiVersion apiVersion,
			bool rethrowServiceResponseErrors)
		{
			// Undefined numeric values such as (ApiVersion)99 fail here with
			// InvalidEnumArgumentException. A defined value without a case below falls to the
			// default branch instead.
			if (!Enum.IsDefined(typeof(ApiVersion), apiVersion))
				throw new InvalidEnumArgumentException(
					nameof(apiVersion),
					(int) apiVersion,
					typeof(ApiVersion));

			// Each version returns its own subclass built with the same three arguments, so
			// callers receive the base type regardless of version.
			switch (apiVersion)
			{
				case ApiVersion.V2:
					return new ApiV2.ConnectorServiceV2(
						apiPath,
						targetFormHandle,
						rethrowServiceResponseErrors);
                case ApiVersion.V3:
                    return new ApiV3.ConnectorServiceV3(
                        apiPath,
                        targetFormHandle,
                        rethrowServiceResponseErrors);

				default:
					throw new ArgumentOutOfRangeException(nameof(apiVersion), apiVersion, null);
			}
		}
	}

	/// <summary>
	/// Wraps a ServiceHost built around an existing object rather than a type, which WCF allows
	/// only for singleton services such as ConnectorService. Lifecycle members and events forward
	/// straight to that host.
	/// </summary>
	public sealed class ConnectorServiceHost<T> :
		System.ServiceModel.ICommunicationObject,
		IDisposable
	{
		private System.ServiceModel.ServiceHost _serviceHost;

		public ConnectorServiceHost(
			ServiceAddress serviceAddress,
			T connectorService,
			string apiPath)
		{
			if (serviceAddress == null)
				throw new ArgumentNullException(nameof(serviceAddress));
			if (connectorService == null)
				throw new ArgumentNullException(nameof(connectorService));
			if (apiPath == null)
				throw new ArgumentNullException(nameof(apiPath));

			// A malformed address string makes the Uri constructor throw before any host is
			// created.
			var serviceUri = new Uri(serviceAddress.Address);

			_serviceHost = new System.ServiceModel.ServiceHost(connectorService, serviceUri);

			// The binding is chosen from the address's service type, so the transport follows the
			// configured address.
			var serviceBinding = new ServiceBindingFactory().CreateServiceBinding(serviceAddress.ServiceType);

			// Turns on exception details in faults so clients see server-side error information.
			AddDebugBehaviorToService(_serviceHost);

			// The endpoint exposes the IConnectorService contract; Endpoint is resolved against
			// the base address given to the host.
			_serviceHost?.AddServiceEndpoint(typeof(IConnectorService), serviceBinding, serviceAddress.Endpoint);
		}

		private static void AddDebugBehaviorToService(
			System.ServiceModel.ServiceHostBase serviceHost)
		{
			serviceHost
				.Description
				.Behaviors
				.Find<System.ServiceModel.Description.ServiceDebugBehavior>()
				.IncludeExceptionDetailInFaults = true;
		}

		/// <summary>
		/// Reads the live state of the wrapped host; the events below attach handlers directly to
		/// that host.
		/// </summary>
		public System.ServiceModel.CommunicationState State => _serviceHost.State;

		public event EventHandler Closed
		{
			add => _serviceHost.Closed += value;
			remove => _serviceHost.Closed -= value;
		}

		public event EventHandler Closing
		{
			add => _serviceHost.Closing += value;
			remove => _serviceHost.Closing -= value;
		}

		public event EventHandler Faulted
		{
			add => _serviceHost.Faulted += value;
			remove => _serviceHost.Faulted -= value;
		}

		public event EventHandler Opened
		{
			add => _serviceHost.Opened += value;
			remove => _serviceHost.Opened -= value;
		}

		public event EventHandler Opening
		{
			add => _serviceHost.Opening += value;
			remove => _serviceHost.Opening -= value;
		}

		public void Abort() => _serviceHost.Abort();

		public void Close() => _serviceHost.Close();

		public void Close(
			TimeSpan timeout) => _serviceHost.Close(timeout);

		public IAsyncResult BeginClose(
			AsyncCallback callback,
			object state) => _serviceHost.BeginClose(callback, state);

		public IAsyncResult BeginClose(
			TimeSpan timeout,
			AsyncCallback callback,
			object state) => _serviceHost.BeginClose(timeout, callback, state);

		public void EndClose(
			IAsyncResult result) => _serviceHost.EndClose(result);

		public void Open() => _serviceHost.Open();

		public void Open(
			TimeSpan timeout) => _serviceHost.Open(timeout);

		public IAsyncResult BeginOpen(
			AsyncCallback callback,
			object state) => _serviceHost.BeginOpen(callback, state);

		public IAsyncResult BeginOpen(
			TimeSpan timeout,
			AsyncCallback callback,
			object state) => _serviceHost.BeginOpen(timeout, callback, state);

		public void EndOpen(
			IAsyncResult result) => _serviceHost.EndOpen(result);

		/// <summary>
		/// Nulling the field makes a second Dispose return early instead of disposing the host
		/// again.
		/// </summary>
		public void Dispose()
		{
			if (_serviceHost == null)
				return;

			((IDisposable) _serviceHost)?.Dispose();
			_serviceHost = null;
		}
	}
}
