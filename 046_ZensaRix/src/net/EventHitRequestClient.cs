/*
 * Posts analytics payloads through one HttpClient from HttpClientFactory, so relative paths
 * resolve against its base address. One Post overload sends URL-encoded pairs, the other a JSON
 * body. Both return false when an exception is thrown instead of passing it on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace ZensaRix.src.net
{
    public class EventHitRequestClient
    {
        private readonly HttpClient client;

        public EventHitRequestClient()
        {
            client = HttpClientFactory.CreateClient();
        }

        /// <summary>
        /// URL-encodes both key and value and joins the pairs with "&amp;". For example {ea: "a b"}
        /// gives "ea=a+b"; an empty map gives "".
        /// </summary>
        private String BuildQueryString(in Dictionary<string, string> Parms)
        {
            if (Parms.Count > 0)
                return String.Join("&", Parms.Select(p => WebUtility.UrlEncode(p.Key) + "=" + WebUtility.UrlEncode(p.Value)));
            return String.Empty;
        }

        public async Task<bool> Post(String resource, Dictionary<string, string> param)
        {
            try
            {
                StringContent content = new StringContent(BuildQueryString(param));
                // The response status is not checked, so only a thrown exception produces false.
                await client.PostAsync(resource, content);
            }
            catch (Exception e)
            {
                return false;
            }
            return true;
        }

        public async Task<bool> Post(String jsonBody, String URL)
        {
            try
            {
                StringContent content = new StringContent(jsonBody, Encoding.UTF8, "application/json");
                await client.PostAsync(URL, content);
            }
            catch (Exception e)
            {
                return false;
            }
            return true;
        }
    }
}
