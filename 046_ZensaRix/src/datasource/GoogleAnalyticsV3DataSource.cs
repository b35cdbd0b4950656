/*
 * Data source for the older hit format: it acts only on GA3Event instances and ignores every other
 * event. It stamps the tracking id and a client id, then posts the GetParams pairs form-encoded to
 * the collect path on a background task.
 */
using Newtonsoft.Json;
using System.Threading.Tasks;
using ZensaRix.src.helpers;
using ZensaRix.src.model;
using ZensaRix.src.net;
using System;

namespace ZensaRix.src.datasource
{
    public class GoogleAnalyticsV3DataSource : IAnalyticsDataSource
    {
        private readonly EventHitRequestClient client = new EventHitRequestClient(); //Request client 
        private readonly Guid clientId = Guid.NewGuid();
        public void InitDataSource()
        {

        }

        public void SendEvent(Event tcEvent, string clientID)
        {
            if (tcEvent is GA3Event ga3Event)
            {
                ga3Event.TrackingID = GAEndpoints.TrackingID;

                // A null clientID falls back to this instance's GUID.
                ga3Event.ClientID = clientID ?? clientId.ToString();
                string json = JsonConvert.SerializeObject(tcEvent);
                
                Task.Run(() => client.Post(GAEndpoints.Collect, ga3Event.GetParams())); //Runs a backgroud task to send the event
            }
        }
    }
}
