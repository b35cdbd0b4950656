/*
 * Provides the shared base for a connector service that is hosted over WCF as a single instance,
 * with calls dispatched one at a time. Concrete subclasses supply the protected abstract
 * operations. The explicit interface members in the other part of this class route each call
 * through ExecuteServiceResponseSafe. That wrapper logs entry and exit, notifies subscribed
 * observers, and turns a failure into a null response unless rethrowing was requested at
 * construction.
 */
using System;
using System.Runtime.CompilerServices;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Contracts;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response;
using Telmelia.BIM.Shared.Logging;
using Telmelia.BIM.Shared.Observable;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Service
{
	[ConnectorServiceErrorHandlerApplier]
	[System.ServiceModel.ServiceBehavior(
		InstanceContextMode = System.ServiceModel.InstanceContextMode.Single,
		ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Single)]
	public abstract partial class ConnectorService :
		IConnectorService,
		IConnectorServiceBaseFunctions,
		IConnectorServiceApiFunctions,
		IConnectorServiceObsoleteApiFunctions,
		IObservable<ConnectorServiceArgument>
	{
		/// <summary>
		/// Kept for the lifetime of the instance and handed to the abstract ConnectApi each time a
		/// client asks to connect.
		/// </summary>
		private readonly string _apiPath;
		private readonly IntPtr _targetFormHandle;
		/// <summary>
		/// When false, a failing call returns default(T), which is null for these response classes,
		/// instead of propagating the exception to WCF.
		/// </summary>
		private readonly bool _rethrowServiceResponseErrors;
		/// <summary>
		/// Each wrapped call pushes entering and leaving notifications to every observer registered
		/// through Subscribe.
		/// </summary>
		private readonly ObserverManager<ConnectorServiceArgument> _observerManager = new ObserverManager<ConnectorServiceArgument>();
		private readonly FeatureMap<IConnectorServiceApiFunctions> _featureMap = new FeatureMap<IConnectorServiceApiFunctions>(false);

		protected ConnectorService(
			string apiPath,
			IntPtr targetFormHandle,
			bool rethrowServiceResponseErrors)
		{
			// Only the path is validated; a zero window handle is accepted as is.
			_apiPath = apiPath
				?? throw new ArgumentNullException(nameof(apiPath));
			_targetFormHandle = targetFormHandle;
			_rethrowServiceResponseErrors = rethrowServiceResponseErrors;
		}

		protected FeatureMap<IConnectorServiceApiFunctions> GetConnectorServiceFeatureMap()
			=> _featureMap;

		protected abstract ConnectResponse ConnectApi(string apiPath, IntPtr targetFormHandle);

		protected abstract DisconnectResponse DisconnectApi();

		protected abstract ProjectResponse CreateProject();

		protected abstract ProjectResponse SelectProject();

		protected abstract ProjectResponse GetProject(Guid projectGuid);
		
		protected abstract ElevationResponse ImportElevationXml(int revitId, byte[] fileContent);

		protected abstract ElevationResponse ImportB2L(Guid projectGuid, byte[] fileContent);

		protected abstract ElevationExportResponse ExportL2B(Guid[] elevationGuids);

		protected abstract ElevationResponse CreateElevation(Guid projectGuid);

		protected abstract ElevationResponse CreateElementPriceListElevation(Guid projectGuid);
		
		protected abstract ElevationResponse GetElevation(Guid[] elevationGuids);

		protected abstract ElevationResponse EditElevation(Guid elevationGuid);

		protected abstract ElevationResponse CloneElevation(Guid elevationGuid, Guid targetProjectGuid, int elevationInstancesToAdd);

		protected abstract ElevationResponse SelectElevation();

		protected abstract ElevationResponse SelectElevationByProject(Guid projectGuid);

		protected abstract ElevationResponse DeleteElevation(Guid elevationGuid);

		protected abstract ElevationResponse RestoreElevation(Guid elevationGuid);

		protected abstract ElevationResponse SetElevationAlternative(Guid elevationGuid, bool alternative);

		protected abstract ElevationInstancesResponse ChangeElevationInstances(
			Guid elevationGuid,
			int elevationInstancesToAdd,
			Guid[] elevationInstancesToDelete);
		
		public IDisposable Subscribe(IObserver<ConnectorServiceArgument> observer)
			=> _observerManager.Subscribe(observer);

		/// <summary>
		/// Runs one service operation in a fixed order: log Enter, notify entering, invoke, notify
		/// leaving, log Leave, complete. memberName is filled in by the compiler with the calling
		/// interface member's name.
		/// </summary>
		private T ExecuteServiceResponseSafe<T>(
			Func<T> serviceMethod,
			[CallerMemberName] string memberName = null)
			where T : BaseResponse
		{
			try
			{
				LoggerSingleton.Instance
					.AddCaller(CallerLogMode.Enter, memberName);

				// These checks sit inside the try, so a null delegate is logged and reported to
				// observers like any other failure.
				if (serviceMethod == null)
					throw new ArgumentNullException(nameof(serviceMethod));
				if (memberName == null)
					throw new ArgumentNullException(nameof(memberName));

				_observerManager
					.OnNext(
						new EnteringExecuteServiceResponseArgument(
							memberName,
							this));
				
				var serviceResponse = serviceMethod.Invoke();
				
				_observerManager
					.OnNext(
						new LeavingExecuteServiceResponseArgument(
							memberName,
							this));

				LoggerSingleton.Instance
					.AddCaller(CallerLogMode.Leave, memberName);

				// Completion is signalled after every successful call, not once when the service
				// ends.
				_observerManager
					.OnCompleted();

				return serviceResponse;
			}
			catch (Exception exception)
			{
				LoggerSingleton.Instance
					.AddException(exception);
				_observerManager
					.OnError(exception);

				// A bare throw keeps the original stack trace for the WCF error handler.
				if (_rethrowServiceResponseErrors)
					throw;

				return default;
			}
		}
	}
}
