using Microsoft.Extensions.DependencyInjection;

namespace FenraLor.ScandataServices.Sdk
{
    /// <summary>
    /// Extension class for <see cref="IServiceCollection"/>.
    /// </summary>
    public static class IServiceCollectionExtensions
    {
        /// <summary>
        /// Adds all ScandataServices SDK clients to the service collection.
        /// </summary>
        public static void AddScandataServicesSdkClients(this IServiceCollection services, System.Action<ClientOptions> configureOptions)
        {
            // Options are registered before the client so the singleton can read them when first
            // resolved.
            services.Configure(configureOptions);
            // One shared client instance serves the whole container lifetime.
            services.AddSingleton<IClient, Client>();
        }
    }
}
