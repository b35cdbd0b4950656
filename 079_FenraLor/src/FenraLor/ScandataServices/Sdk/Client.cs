/*
 * Builds one RegionCache from the injected options and token provider, then passes that same
 * instance to six API clients. Each client is exposed as a property of the IClient interface. The
 * properties have private setters and are assigned only in the constructor, so every sub-client
 * shares one configuration for the life of the Client.
 */
using Microsoft.Extensions.Options;
using Pointclouds;
using ObraDor;

namespace FenraLor.ScandataServices.Sdk
{
    public class Client : IClient
    {
        private readonly RegionCache configuration;

        /// <summary>
        /// Create a new ScandataServices SDK Client with the given DI options and tokenProvider.
        /// </summary>
        /// <param name="options">Injected ClientOptions instance</param>
        /// <param name="tokenProvider">Injected ITokenProvider instance</param>
        public Client(IOptions<ClientOptions> options, ITokenProvider tokenProvider)
        {
            // options.Value is read once here, and each Client gets its own
            // AssemblyVersionProvider.
            configuration = new RegionCache(tokenProvider, options.Value, new AssemblyVersionProvider());

            // The constructor assigns through the property setters, whose backing fields are
            // declared below.
            Projects = new ProjectsClient(configuration);
            Regions = new RegionsApi(configuration);
            Pointclouds = new PointcloudsClient(configuration);
            Tilesets = new TilesetsClient(configuration);
            Ingestions = new IngestionsApi(configuration);
            Stations = new StationsClient(configuration);
        }

        /// <summary>
        /// The backing fields stay null until the constructor's assignments above run.
        /// </summary>
        private IProjectsAPI projects;
        public IProjectsAPI Projects { get => projects; private set => projects = value; }

        private IRegionsAPI regions;
        public IRegionsAPI Regions { get => regions; private set => regions = value; }

        private IPointcloudsAPI pointclouds;
        public IPointcloudsAPI Pointclouds { get => pointclouds; private set => pointclouds = value; }

        private ITilesetsAPI tilesets;
        public ITilesetsAPI Tilesets { get => tilesets; private set => tilesets = value; }

        private IIngestionsAPI ingestions;
        public IIngestionsAPI Ingestions { get => ingestions; private set => ingestions = value; }

        private IStationsAPI stations;
        public IStationsAPI Stations { get => stations; private set => stations = value; }
    }
}
