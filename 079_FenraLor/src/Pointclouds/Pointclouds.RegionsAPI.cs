/*
 * Adapts RegionCache for callers: the list and single-region lookups each go through
 * FindRegionAsync with no region code, then make their own request in the callback and ignore the
 * endpoint it receives, so results come fresh rather than from the cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AppSupport;
using FenraLor.ScandataServices.Sdk;
using FenraLor.ScandataServices.Sdk.Model;

namespace Pointclouds
{
   internal class RegionsApi : IRegionsAPI
   {
      private readonly RegionCache _feature;

      public RegionsApi(RegionCache feature)
      {
         _feature = feature ?? throw new ArgumentNullException(EmbeddedStringTable.GetText25());
      }

      /// <inheritdoc cref="IRegionsAPI.ListAsync"/>
      public Task<IEnumerable<Region>> ListAsync() 
         => Task.Run(ListAsyncInternal);

      /// <summary>
      /// Throws InvalidOperationException if the cached all-regions list is empty, even though the
      /// callback never uses the region passed in.
      /// </summary>
      public Task<ScanDataProjectRegion> GetRegionAsync(string region) 
         => _feature.FindRegionAsync<ScanDataProjectRegion>(async _ => await _feature.GetJsonAsync<ScanDataProjectRegion>(new Uri($"{EmbeddedStringTable.GetText57()}{region}", UriKind.Relative), null), null);

      private async Task<IEnumerable<Region>> ListAsyncInternal()
      {
         var regionDetails = await _feature.FindRegionAsync<IEnumerable<ScanDataProjectRegion>>(GetRegionDetailsFromUrl, null);
         // A null or empty fetch becomes an empty sequence, never null; each entry maps to its SDS
         // base URL and region code.
         return regionDetails != null && regionDetails.Any() ? regionDetails.Select(r => new Region { BaseUrl = r.SdsBaseUrl, Location = r.SdsRegionCode }) : Enumerable.Empty<Region>();
      }

      private async Task<IEnumerable<ScanDataProjectRegion>> GetRegionDetailsFromUrl(ScanDataProjectRegion currentEndpoint)
      {
         return await _feature.GetJsonAsync<IEnumerable<ScanDataProjectRegion>>(new Uri(EmbeddedStringTable.GetText32(), UriKind.Relative), null);
      }
   }
}
