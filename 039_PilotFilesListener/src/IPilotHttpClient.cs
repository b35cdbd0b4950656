/*
 * Gives an events API that reports server events to the given callback.
 */
using Ascon.Pilot.Server.Api.Contracts;

namespace PilotFilesListener
{
    internal interface IPilotHttpClient
    {
        IEventsApi GetEventsApi(IEventsCallback callback);
    }
}
