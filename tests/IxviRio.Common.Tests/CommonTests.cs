using System;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using IxviRio.Common;
using IxviRio.Common.Core;
using Newtonsoft.Json;
using Xunit;

namespace IxviRio.Common.Tests
{
    public class CommonTests
    {
        public class Sample
        {
            public string Name { get; set; }
            [JsonIgnoreSerialization] public string Secret { get; set; }
            public int Field = 5;
        }

        [Fact]
        public void DateTimeString_IsUtcWithSuffix_AndParsesBack()
        {
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                var local = new DateTime(2021, 3, 4, 5, 6, 7, DateTimeKind.Utc).ToLocalTime();
                var text = local.ToDateTimeString();
                Assert.Equal("2021/03/04 05:06:07 +0000", text);
                var back = text.FromDateTimeString();
                Assert.Equal(DateTimeKind.Utc, back.Kind);
                Assert.Equal(new DateTime(2021, 3, 4, 5, 6, 7), back);
                Assert.Throws<ArgumentOutOfRangeException>(() => "2021/03/04 05:06:07".FromDateTimeString());
            }
            finally { CultureInfo.CurrentCulture = culture; }
        }

        [Fact]
        public void JsonPropertiesResolver_SkipsMarkedPropertiesAndFields()
        {
            var json = JsonConvert.SerializeObject(new Sample { Name = "n", Secret = "s" },
                new JsonSerializerSettings { ContractResolver = new JsonPropertiesResolver() });
            Assert.Equal("{\"Name\":\"n\"}", json);
        }

        [Fact]
        public void SetUserAgentHeader_AppendsProductAndComment_SkipsEmpty()
        {
            using (var client = new HttpClient())
            {
                client.SetUserAgentHeader("Tool", "1.2");
                client.SetUserAgentHeader("(test)");
                client.SetUserAgentHeader("", "9");
                client.SetUserAgentHeader(null);
                ((HttpClient)null).SetUserAgentHeader("Tool", "1");
                Assert.Equal(new[] { "Tool/1.2", "(test)" },
                    client.DefaultRequestHeaders.UserAgent.Select(v => v.ToString()));
            }
        }

        [Fact]
        public void SynchronizationContextRemover_RunsRestWithoutContext_ThenRestoresIt()
        {
            var previous = SynchronizationContext.Current;
            var context = new SynchronizationContext();
            SynchronizationContext.SetSynchronizationContext(context);
            try
            {
                SynchronizationContext inside = context;
                async Task Run() { await new SynchronizationContextRemover(); inside = SynchronizationContext.Current; }
                Assert.True(Run().IsCompleted);
                Assert.Null(inside);
                Assert.Same(context, SynchronizationContext.Current);
            }
            finally { SynchronizationContext.SetSynchronizationContext(previous); }
        }
    }
}
