/*
 * Reads processed tileset data through a RegionCache: each method passes projectId to
 * GetRegionAsync, and the lambda issues a JSON GET using the region's SdsBaseUrl. Both paths start
 * with GetText40, projectId, GetText41 and pointcloudId, the same prefix StationsClient uses.
 * ListAsync appends GetText60, while GetAsync appends GetText61 and then tilesetId.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using AppSupport;
using FenraLor.ScandataServices.Sdk;
using FenraLor.ScandataServices.Sdk.Model;

namespace Pointclouds
{
    internal class TilesetsClient : ITilesetsAPI
    {

        private readonly RegionCache _apiClient;

        public TilesetsClient(RegionCache apiClient)
        {
            _apiClient = apiClient ?? throw new ArgumentNullException(EmbeddedStringTable.GetText25());
        }

        public Task<IEnumerable<Tileset>> ListAsync(string projectId, string pointcloudId)
        {
            return _apiClient.GetRegionAsync(scanDataProjectRegion => _apiClient.GetJsonAsync<IEnumerable<Tileset>>(
                new Uri($"{EmbeddedStringTable.GetText40()}{projectId}{EmbeddedStringTable.GetText41()}{pointcloudId}{EmbeddedStringTable.GetText60()}", UriKind.Relative),
                scanDataProjectRegion.SdsBaseUrl), projectId);
        }

        /// <summary>
        /// A null tilesetId interpolates as an empty string, so the path then ends with the
        /// GetText61 text.
        /// </summary>
        public Task<Tileset> GetAsync(string projectId, string pointcloudId, string tilesetId)
        {
            return _apiClient.GetRegionAsync(scanDataProjectRegion => _apiClient.GetJsonAsync<Tileset>(
                new Uri($"{EmbeddedStringTable.GetText40()}{projectId}{EmbeddedStringTable.GetText41()}{pointcloudId}{EmbeddedStringTable.GetText61()}{tilesetId}", UriKind.Relative),
                scanDataProjectRegion.SdsBaseUrl), projectId);
        }
    }
}
