using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using ZensaRix.src.helpers;
using ZensaRix.src.model;
using ZensaRix.src.net;

namespace ZensaRix.src.datasource
{
    public class GoogleAnalyticsV4DataSource : IAnalyticsDataSource
    {
        
        private readonly EventHitRequestClient client = new EventHitRequestClient(); //Request client 
        private readonly Guid clientId = Guid.NewGuid();
        public void InitDataSource()
        {

        }

        public void SendEvent(Event tcEvent, string clientID)
        {
            if (tcEvent != null)
            {
                
                EventWrapper wrapper = new EventWrapper();
                wrapper.Events = new[] { tcEvent };
                // The fallback is one GUID per instance. TorroTix holds a single static instance,
                // so the fallback stays fixed for the process.
                wrapper.ClientId = clientID ?? clientId.ToString();
                wrapper.NonPersonalizedAds = false;

                // Serialized before Task.Run, so later changes to the event do not affect what is
                // sent.
                string json = JsonConvert.SerializeObject(wrapper);
                
                // For example, measurement ID M and secret S give
                // "/mp/collect?measurement_id=M&api_secret=S".
                string resource = String.Format(GAEndpoints.CollectGA4,GAEndpoints.MeasurementID,GAEndpoints.ApiKey);
                
                Task.Run(() => client.Post(json,resource)); //Runs a backgroud task to send the event
            }
        }
    }
}
