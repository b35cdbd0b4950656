/*
 * Creates a connector proxy and retries until the service answers a ping or the try limit is used
 * up. TryCreateServiceProxy builds a fresh ConnectorClient per attempt and probes it through
 * IsServiceRunning. On failure it aborts and disposes that client, then sleeps ConnectionTimeOut
 * before the next try. Both settings are guarded by lower bounds exposed as MinimumTimeOut and
 * MinimumConnectionTries.
 */
using System;
using System.ServiceModel;
using System.Threading;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction;
using Telmelia.BIM.Shared.Logging;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Client
{
    public sealed class ConnectorClientFactory
    {
        public TimeSpan ConnectionTimeOut
        {
            get => _connectionTimeOut;

            set
            {
                // Compares total milliseconds, so 50 ms is rejected against the 100 ms minimum;
                // the exception carries only the Milliseconds component of the value.
                if(value.TotalMilliseconds < MinimumTimeOut.TotalMilliseconds)
                {
                    throw new ArgumentOutOfRangeException(nameof(value.Milliseconds), value.Milliseconds, null);
                }

                _connectionTimeOut = value;
            }
        }

        public int MaxConnectionTries
        {
            get => _maxConnectionTries;

            set
            {
                if(value < MinimumConnectionTries)
                {
                    throw new ArgumentOutOfRangeException();
                }

                _maxConnectionTries = value;
            }
        }

        public TimeSpan MinimumTimeOut { get; } = TimeSpan.FromMilliseconds(100.0);
        TimeSpan _connectionTimeOut = TimeSpan.FromSeconds(3.0);

        public int MinimumConnectionTries { get; } = 1;
        int _maxConnectionTries = 10;

        /// <summary>
        /// Only EndpointNotFoundException counts as not running; any other exception from Ping
        /// propagates out of TryCreateServiceProxy.
        /// </summary>
        static bool IsServiceRunning(ConnectorClient channel, int tries, int maxTries)
        {
            try
            {
                channel.ServiceChannel.Ping();
                return true;
            }
            catch(EndpointNotFoundException)
            {
                LoggerSingleton.Instance.AddMessage($"Unable to ping service at '{channel.ServiceAddress.AddressWithEndpoint}'. Tried {tries} times out of {maxTries}.");
                return false;
            }
        }

        public bool TryCreateServiceProxy(ServiceAddress serviceAddress, out ConnectorClient connectorClient)
        {
            connectorClient = null;

            if(serviceAddress == null)
            {
                throw new ArgumentNullException(nameof(serviceAddress));
            }

            // Worst case with defaults: a 1 s wait before the first ping plus 9 gaps of 3 s
            // between the 10 tries, about 28 s plus ping time.
            for(int currentTries = 1; currentTries <= MaxConnectionTries; ++currentTries)
            {
                ConnectorClient result = ConnectorClient.CreateConnectorClient(serviceAddress);

                if(currentTries == 1)
                {
                    Thread.Sleep(TimeSpan.FromSeconds(1.0));
                }

                if(IsServiceRunning(result, currentTries, MaxConnectionTries))
                {
                    connectorClient = result;
                    return true;
                }

                // A failed proxy is aborted before disposal so Dispose does not attempt a graceful
                // close on a faulted channel; it is never reused.
                result.Abort();
                ((IDisposable)result).Dispose();

                if(currentTries < MaxConnectionTries)
                {
                    Thread.Sleep(_connectionTimeOut);
                }
            }

            return false;
        }
    }
}
