/*
 * Implements IStationsAPI over a RegionCache: each call hands GetRegionAsync the projectId and a
 * lambda that sends a JSON GET, PUT or POST with a relative Uri and the region's SdsBaseUrl.
 * Listing sends one paged GET. Adding splits the input into sequential POSTs of at most 1000
 * stations and concatenates their results. Updating first PUTs an empty array to the same stations
 * path, then runs the add logic.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using AppSupport;
using FenraLor.ScandataServices.Sdk;
using FenraLor.ScandataServices.Sdk.Model;
using Station = FenraLor.ScandataServices.Sdk.Model.Station;
using StationCreateRequest = FenraLor.ScandataServices.Sdk.Model.StationCreateRequest;

namespace Pointclouds
{
    internal class StationsClient : IStationsAPI
    {
        /// <summary>
        /// Shared by all three operations for region lookup and the JSON calls; never null after
        /// construction.
        /// </summary>
        private readonly RegionCache _apiClient;

        public StationsClient(RegionCache apiClient)
        {
            _apiClient = apiClient ?? throw new System.ArgumentNullException(EmbeddedStringTable.GetText25());
        }

        /// <summary>
        /// pageIndex and pageSize fill format arguments 2 and 3 of the path without range checks,
        /// so any limit is left to the server.
        /// </summary>
        public Task<PageData<Station>> ListStationsAsync(string projectId, string pointcloudId, int pageIndex = 0, int pageSize = 100)
        {
            return _apiClient.GetRegionAsync(scanDataProjectRegion => _apiClient.GetJsonAsync<PageData<Station>>(
                new System.Uri(string.Format(EmbeddedStringTable.GetText58(), projectId, pointcloudId, pageIndex, pageSize), UriKind.Relative),
                scanDataProjectRegion.SdsBaseUrl), projectId);
        }

        /// <summary>
        /// replaces/updates station info associated with the pointcloud
        /// </summary>
        /// <param name="projectId">project id</param>
        /// <param name="pointcloudId">pointcloud id</param>
        /// <param name="stationCreateRequest">the station list</param>
        /// <returns></returns>
        public async Task<IEnumerable<Station>> UpdateStationsAsync(string projectId, string pointcloudId, IEnumerable<StationCreateRequest> stationCreateRequest)
        {
            //have to delete first
            await _apiClient.GetRegionAsync(scanDataProjectRegion => _apiClient.PutJsonAsync<IEnumerable<StationCreateRequest>, IEnumerable<Station>>(
                new  Uri($"{EmbeddedStringTable.GetText40()}{projectId}{EmbeddedStringTable.GetText41()}{pointcloudId}{EmbeddedStringTable.GetText59()}", UriKind.Relative), Array.Empty<StationCreateRequest>(), scanDataProjectRegion.SdsBaseUrl), projectId);

            // The PUT's response is discarded and only the add pass's stations are returned; with
            // an empty input no POST follows and the result is an empty list.
            return await AddStationsAsync(projectId, pointcloudId, stationCreateRequest);
        }

        /// <summary>
        /// creates multiple stations in a pointcloud
        /// </summary>
        /// <param name="projectId">project id</param>
        /// <param name="pointcloudId">pointcloud id</param>
        /// <param name="stationCreateRequest">the station list</param>
        /// <returns></returns>
        public async Task<IEnumerable<Station>> AddStationsAsync(string projectId, string pointcloudId, IEnumerable<StationCreateRequest> stationCreateRequest)
        {
            //The api endpoint we're currently using has a limit of 1000 stations per request
            List<Station> result = new List<Station>();
            // Example: 2500 requests give i = 0, 1000 and 2000, so POSTs of 1000, 1000 and 500;
            // zero requests send nothing. Count() enumerates the input again on every check.
            for (int i = 0; i < stationCreateRequest.Count(); i += 1000)
            {
                // Deferred query, evaluated only when the POST enumerates it.
                var stationsToReturn = stationCreateRequest.Skip(i).Take(1000);
                // Batches are awaited one at a time; if one throws, earlier batches are already
                // sent and the exception propagates with no partial result.
                var stationsCreatedThisRequest = await _apiClient.GetRegionAsync(scanDataProjectRegion => _apiClient.PostJsonAsync<IEnumerable<StationCreateRequest>, IEnumerable<Station>>(
                    new Uri($"{EmbeddedStringTable.GetText40()}{projectId}{EmbeddedStringTable.GetText41()}{pointcloudId}{EmbeddedStringTable.GetText59()}", UriKind.Relative), stationsToReturn,
                    scanDataProjectRegion.SdsBaseUrl), projectId);

                result.AddRange(stationsCreatedThisRequest);
            }
            return result;
        }
    }
}
