/*
 * Exposes the base client's events API through IPilotHttpClient by explicit interface
 * implementation, with no behaviour of its own.
 */
using Ascon.Pilot.Server.Api;
using Ascon.Pilot.Server.Api.Contracts;

namespace PilotFilesListener
{
    class PilotHttpClientWrapper : HttpPilotClient, IPilotHttpClient
    {
        public PilotHttpClientWrapper(string url, System.Net.IWebProxy proxy = null) : base(url, proxy)
        {
        }

        IEventsApi IPilotHttpClient.GetEventsApi(IEventsCallback callback)
        {
            return base.GetEventsApi(callback);
        }
    }
}
