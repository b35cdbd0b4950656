using System;
using System.IO;
using System.Runtime.InteropServices.ComTypes;
using Nordator.LogiDll.API.V2.Api;
using Nordator.LogiDll.API.V2.Api.Wrapper;
using Nordator.LogiDll.API.V2.FeatureMap;
using Nordator.LogiDll.API.V2.Proxy;
using Nordator.LogiDll.API.V2.Utils;
using Nordator.LogiDll.API.V2.Utils.Attributes;
using Xunit;

namespace Nordator.LogiDll.API.V2.Tests
{
    // The native library (and kernel32's LoadLibrary) is not there on this platform, so
    // ApiProxy cannot be built: the wrappers run under a proxy of the test's own.
    public class ApiV2Tests
    {
        private sealed class Proxy : IProxy, IProxyConfig
        {
            private readonly ProxyFeatureMap _map;
            public Proxy(Version version, bool isTest) { Version = version; IsTest = isTest; _map = new ProxyFeatureMap(this); }
            public Version Version { get; }
            public IReadOnlyProxyFeatureMap FeatureMap => _map;
            public IProxyConfig Config => this;
            public bool IsTest { get; }
            public bool CheckLastError() => true;
            public T CheckLastError<T>(T @in) => @in;
            public bool CheckLastErrorAndHRESULT(int hresult) => hresult == 0;
            public void RegisterDescendant(Type type) => _map.Register(type);
        }

        private sealed class Importer : IB2LImporter
        {
            public int Calls;
            public void Import(string filename, out string message) => message = filename;
            public void ImportStream(IStream stream, out string message) => message = null;
            public int GetElevationDataListCount() => ++Calls;
            public bool GetElevationData(int index, out IElevationData elevationData) { elevationData = null; return false; }
        }

        [AvailableSince(11, 0, 0, 0), DeprecatedSince(12, 0, 0, 0)]
        public interface IVersioned
        {
            [AvailableSince(11, 5, 0, 0)] void Newer();
            [DeprecatedSince(11, 2, 0, 0)] void Gone();
            void Plain();
        }

        [Fact]
        public void Wrapper_CallsTheProgramOnlyWhenItsVersionHasTheFeature()
        {
            var importer = new Importer();
            using (var wrapper = new B2LImporter(importer, new Proxy(new Version(11, 4, 25, 4), true)))
                Assert.Equal(1, wrapper.GetElevationDataListCount());

            using (var wrapper = new B2LImporter(importer, new Proxy(new Version(11, 4, 25, 3), true)))
                Assert.Throws<NotSupportedException>(() => wrapper.GetElevationDataListCount());
            Assert.Equal(1, importer.Calls);

            // Outside test mode the wrapped object must be a COM object.
            Assert.Throws<ArgumentException>(() => new B2LImporter(importer, new Proxy(new Version(12, 0), false)));
        }

        [Fact]
        public void FeatureMap_WeighsTypeAndMethodVersions()
        {
            Availability At(Version v, string feature) => new FeatureMap.FeatureMap(typeof(IVersioned), v).Available(feature);

            var v11_1 = new Version(11, 1, 0, 0);
            Assert.Equal(Availability.Unavailable, At(v11_1, "Newer"));
            Assert.Equal(Availability.Available, At(v11_1, "Gone"));
            Assert.Equal(Availability.Unavailable, At(v11_1, "Missing"));

            Assert.Equal(Availability.Available, At(new Version(11, 5, 0, 0), "Newer"));
            Assert.Equal(Availability.AvailableButDeprecated, At(new Version(11, 5, 0, 0), "Gone"));
            Assert.Equal(Availability.AvailableButDeprecated, At(new Version(12, 0, 0, 0), "Newer"));
            Assert.Equal(Availability.Available, At(new Version(12, 0, 0, 0), "Plain"));
            Assert.Equal(Availability.Unavailable, At(new Version(10, 9, 0, 0), "Plain"));

            var debug = ApiProxy.Configuration.Debug().FeatureAvailabilityDeterminationOverride;
            Assert.Equal(Availability.Available, new FeatureMap.FeatureMap(typeof(IVersioned), new Version(10, 0), debug).Available("Newer"));

            var proxy = new Proxy(new Version(12, 0), true);
            Assert.Equal(Availability.Unavailable, proxy.FeatureMap.Available(typeof(IVersioned), "Plain"));
        }

        [Fact]
        public void RuntimeStarter_PicksTheApiLibraryOfTheInstallation()
        {
            var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "bin"));
            try
            {
                Assert.Throws<FileNotFoundException>(() => new ApiProxyFactory().Create(Path.Combine(dir, "LogiDll.dll"), new ApiProxy.Configuration()));

                File.WriteAllText(Path.Combine(dir, "LogiDll.Dll"), "");
                var apiName = Environment.Is64BitProcess ? "LogiDll64V2.dll" : "Telmelia.Lk.Api.dll";
                File.WriteAllText(Path.Combine(dir, "bin", apiName), "");
                Assert.Equal(Path.Combine(dir, "bin", apiName), new RuntimeStarter(Path.Combine(dir, "LogiDll.dll")).LocalizeFiles());
            }
            finally
            {
                Directory.Delete(dir, true);
            }
            Assert.Throws<ArgumentNullException>(() => new ApiProxyFactory().Create("", new ApiProxy.Configuration()));
        }

        [Fact]
        public void LocTemp_NestsTheLibraryFolderUnderLocTmp()
        {
            var loc = Path.Combine(Path.GetTempPath(), "loc");
            Environment.SetEnvironmentVariable("LOCTMP", loc);
            try
            {
                var config = new LogikalEnvConfig();
                Assert.Equal(Path.Combine(loc, @"X\Apps\Logi_", Environment.UserName), config.LocTemp(@"X:\Apps\Logi*"));

                Environment.SetEnvironmentVariable("LocTmpIsNetwork", "1");
                Assert.Equal(Path.Combine(loc, @"X\Apps", Environment.UserName, Environment.MachineName), config.LocTemp(@"X:\Apps"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("LOCTMP", null);
                Environment.SetEnvironmentVariable("LocTmpIsNetwork", null);
            }
        }
    }
}
