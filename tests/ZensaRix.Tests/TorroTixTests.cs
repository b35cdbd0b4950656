using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Newtonsoft.Json.Linq;
using Xunit;
using ZensaRix;
using ZensaRix.src;
using ZensaRix.src.datasource;
using ZensaRix.src.model;
using ZensaRix.src.net;

namespace ZensaRix.Tests
{
    /// <summary>Loopback HTTP listener that stands in for the analytics host.</summary>
    internal static class Loopback
    {
        public class Hit { public string Method, Url, UserAgent, ContentType, Body; }

        private static readonly BlockingCollection<Hit> Hits = new BlockingCollection<Hit>();
        private static readonly HttpListener Listener = new HttpListener();

        static Loopback()
        {
            var prefix = $"http://127.0.0.1:{FreePort()}/";
            Listener.Prefixes.Add(prefix);
            Listener.Start();
            HttpClientFactory.BaseAddress = new Uri(prefix);
            Listener.BeginGetContext(OnContext, null);
        }

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static void OnContext(IAsyncResult ar)
        {
            var ctx = Listener.EndGetContext(ar);
            Listener.BeginGetContext(OnContext, null);
            var rq = ctx.Request;
            using (var reader = new StreamReader(rq.InputStream, rq.ContentEncoding))
                Hits.Add(new Hit { Method = rq.HttpMethod, Url = rq.RawUrl, UserAgent = rq.UserAgent, ContentType = rq.ContentType, Body = reader.ReadToEnd() });
            ctx.Response.StatusCode = 200;
            ctx.Response.Close();
        }

        public static Hit Next()
        {
            Assert.True(Hits.TryTake(out var hit, TimeSpan.FromSeconds(10)), "no request reached the listener");
            return hit;
        }

        /// <summary>Next GA4 hit: checks the request line and headers, returns the single event.</summary>
        public static JObject NextGa4Event(string clientId)
        {
            var hit = Next();
            Assert.Equal("POST", hit.Method);
            Assert.Equal("/mp/collect?measurement_id=YOUR_MEASUREMENT_ID&api_secret=YOUR_API_SECRET", hit.Url);
            Assert.Equal("tcp-analytics/1.0.0", hit.UserAgent);
            Assert.StartsWith("application/json", hit.ContentType);
            var body = JObject.Parse(hit.Body);
            Assert.Equal(clientId, (string)body["client_id"]);
            return (JObject)Assert.Single((JArray)body["events"]);
        }
    }

    public class TorroTixTests
    {
        private static void AssertParams(JObject ev, string name, params string[] keyValues)
        {
            Assert.Equal(name, (string)ev["name"]);
            var expected = new Dictionary<string, string>();
            for (int i = 0; i < keyValues.Length; i += 2) expected[keyValues[i]] = keyValues[i + 1];
            Assert.Equal(expected, ev["params"].ToObject<Dictionary<string, string>>());
        }

        // Starts the listener, so clients point at it before TorroTix creates its data source.
        public TorroTixTests() { Loopback.FreePort(); }

        [Fact]
        public void SendInitEvent_PostsGa4JsonWithNullsAsEmpty()
        {
            TorroTix.SendInitEvent("Login", "App", "1.0", null, "cid-1", "app-7");
            AssertParams(Loopback.NextGa4Event("cid-1"), "Login_init",
                "language", "net-sdk", "client_version", "1.0", "client_name", "App",
                "product_name", "", "application_id", "app-7", "event_type", "INIT");
        }

        [Fact]
        public void SendMobileInitEvent_AddsMobileFieldsToBaseOnes()
        {
            var mobile = new MobileParameters(new GAParameters { ProductName = "Prod" })
            { AppName = "MApp", DeviceModel = "Pixel", OsVersion = "14", DevicePlatform = "Android" };
            TorroTix.SendMobileInitEvent("Phone", "App", "2.0", mobile, "app-1", "cid-2");
            AssertParams(Loopback.NextGa4Event("cid-2"), "Phone_init",
                "language", "net-sdk", "client_version", "2.0", "client_name", "App",
                "product_name", "Prod", "application_id", "app-1",
                "mobile_app_name", "MApp", "mobile_device_model", "Pixel",
                "mobile_os_version", "14", "mobile_device_platform", "Android", "event_type", "INIT");
        }

        [Fact]
        public void SendDiagnosticEvent_SendsCallerFieldsPlusClientData()
        {
            TorroTix.SendDiagnosticEvent("Disk", "App", "3.0", new Dictionary<string, string> { { "free", "12" } }, null, "cid-3");
            AssertParams(Loopback.NextGa4Event("cid-3"), "Disk_diagnostic",
                "free", "12", "language", "net-sdk", "client_version", "3.0", "client_name", "App",
                "application_id", "", "event_type", "DIAGNOSTIC");
        }

        [Fact]
        public void SendMethodEvent_TakesClientIdBeforeApplicationId()
        {
            TorroTix.SendMethodEvent("Open", "App", "4.0", "cid-4", "app-4");
            AssertParams(Loopback.NextGa4Event("cid-4"), "Open_method",
                "language", "net-sdk", "client_version", "4.0", "client_name", "App",
                "product_name", "", "application_id", "app-4", "event_type", "METHOD_USAGE");
        }

        [Fact]
        public void SendExceptionEvent_CarriesTheMessage()
        {
            TorroTix.SendExceptionEvent("Save", "App", "5.0", "app-5", "disk full", "cid-5");
            AssertParams(Loopback.NextGa4Event("cid-5"), "Save_exception",
                "language", "net-sdk", "client_version", "5.0", "client_name", "App",
                "product_name", "", "application_id", "app-5", "exception_message", "disk full",
                "event_type", "EXCEPTION");
        }

        [Fact]
        public void V3DataSource_PostsGa3FormFields()
        {
            var builder = new EventBuilder();
            builder.SetEventType(EventType.API_CALL);
            builder.SetEventAction("act");
            builder.SetEventLabel("lbl");
            new GoogleAnalyticsV3DataSource().SendEvent(builder.BuildGA3(), "cid-6");
            var hit = Loopback.Next();
            Assert.Equal("/mp/collect", hit.Url);
            Assert.Equal("v=1&t=event&tid=YOUR_TRACKING_ID&cid=cid-6&ec=API_CALL&ea=act&el=lbl", hit.Body);
        }

        [Fact]
        public async System.Threading.Tasks.Task Errors_BuildErrorsSwallowed_DiagnosticKeyClashAndSendFailureReported()
        {
            TorroTix.SendEvent(EventType.API_CALL, "x", (Dictionary<string, string>)null);
            TorroTix.SendEvent(EventType.API_CALL, "x", new Dictionary<string, string> { { "event_type", "y" } });
            Assert.Throws<ArgumentException>(() => TorroTix.SendDiagnosticEvent("d", "App", "1",
                new Dictionary<string, string> { { "language", "x" } }));
            Assert.False(await new EventHitRequestClient().Post("{}", $"http://127.0.0.1:{Loopback.FreePort()}/"));
        }
    }
}
