/*
 * Builds the plugin's service container once at startup. Initialize must run before
 * ServiceProvider is read, since it stays null until then. Every registration is a singleton, so
 * each resolves to one instance per provider; the camera sync base type maps to ViewCameraSync,
 * giving the whole plugin one shared CameraState. The client options lambda runs when the options
 * are first resolved, and Dispose releases the provider with the singletons it created.
 */
using CameraSync;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Strings;
using FenraLor.ScandataServices.Sdk;

namespace SdeRevitPlugin;

public static class DIContainer
{
    public static ServiceProvider ServiceProvider { get; private set; }

    public static void Initialize()
    {
        var services = new ServiceCollection();

        services.AddOptions<ClientOptions>()
            .Configure(options =>
            {
                options.BaseUri = APIUris.GetIxviRioAPIProxyUri(StringTable.GetString37());
                options.ClientName = StringTable.GetString152();
                options.ClientVersion = StringTable.GetString13();
            });

        services.AddSingleton<EnvironmentSettings>();
        services.AddSingleton<AuthService>();
        services.AddSingleton<ClientConfigurator>();
        services.AddSingleton<CameraSyncBase, ViewCameraSync>();
        services.AddSingleton<Brimeto.SdeFramework.Interface.ISdeFacade, Brimeto.SdeFramework.SdeFacade>();
        services.AddSingleton<IClient, Client>();
        services.AddSingleton<ObraDor.ITokenProvider, BrimetoTokenProvider>();
        services.AddSingleton<Brimeto.Revit.Pointcloud.IScanManager, Brimeto.Revit.Pointcloud.ScanManager>();

        ServiceProvider = services.BuildServiceProvider();
    }

    public static void Dispose() => ServiceProvider?.Dispose();
}
