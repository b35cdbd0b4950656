/*
 * Groups the per-resource API interfaces a client exposes, each through one read-only property.
 */
namespace FenraLor.ScandataServices.Sdk
{
    public interface IClient
    {
        IProjectsAPI Projects { get; }

        IRegionsAPI Regions { get; }

        IPointcloudsAPI Pointclouds { get; }

        ITilesetsAPI Tilesets { get; }
        IIngestionsAPI Ingestions { get; }
        IStationsAPI Stations { get; }
    }
}
