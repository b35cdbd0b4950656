/*
 * Adds and fetches ingestions for a pointcloud by handing each call to the shared RegionCache
 * along with the project id. The cache supplies a region to a callback, which builds a relative
 * URI from embedded text pieces and the ids, then sends JSON against that region's SdsBaseUrl.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Polly;
using FenraLor.ScandataServices.Sdk.Model;

namespace Pointclouds
{
    internal class IngestionsApi : FenraLor.ScandataServices.Sdk.IIngestionsAPI
    {
        private readonly RegionCache _regionCache;

        public IngestionsApi(RegionCache regionCache)
        {
            // A null cache is rejected here, so both methods below can use it without a check.
            _regionCache = regionCache ?? throw new ArgumentNullException(AppSupport.EmbeddedStringTable.GetText25());
        }

        public Task<Ingestion> AddAsync(string projectId, string pointcloudId, IngestionCreationRequest creationRequest)
        {            
            // POSTs the creation request and deserializes the reply as an Ingestion.
            return _regionCache.GetRegionAsync(region => _regionCache.PostJsonAsync<IngestionCreationRequest,Ingestion>(new Uri(AppSupport.EmbeddedStringTable.GetText40() + projectId + AppSupport.EmbeddedStringTable.GetText41() + pointcloudId + AppSupport.EmbeddedStringTable.GetText42(), UriKind.Relative), creationRequest, region.SdsBaseUrl), projectId);
        }

        public Task<Ingestion> GetAsync(string projectId, string pointcloudId, string ingestionId)
        {            
            // GETs with the same project and pointcloud prefix as AddAsync, with the ingestion id
            // placed last.
            return _regionCache.GetRegionAsync(region => _regionCache.GetJsonAsync<Ingestion>(new Uri(AppSupport.EmbeddedStringTable.GetText40() + projectId + AppSupport.EmbeddedStringTable.GetText41() + pointcloudId + AppSupport.EmbeddedStringTable.GetText43() + ingestionId, UriKind.Relative),region.SdsBaseUrl), projectId);
        }
    }
}
