using System;
using System.Linq;
using System.Net;
using System.Runtime.Caching;
using System.Threading;
using System.Threading.Tasks;
using AppSupport;
using ObraDor;
using FenraLor.ScandataServices.Sdk;
using FenraLor.ScandataServices.Sdk.Model;

namespace Pointclouds
{
   /// <summary>
   /// Keeps fetched region data in a per-instance MemoryCache for five minutes; every cached entry
   /// depends on the stored base-address entry, so changing that entry evicts them all.
   /// </summary>
   internal class RegionCache: ApiClient
   {
      /// <summary>
      /// Static, so one gate is shared by every RegionCache instance; reads and fetches across
      /// instances run one at a time.
      /// </summary>
      private static readonly SemaphoreSlim _semaphoreSlim = new SemaphoreSlim(1);
      private readonly MemoryCache _memoryCache;
      private const string CACHE_MONITOR = "CACHE_MONITOR";
      private const string ALL_REGIONS_LIST = "ALL_REGIONS_LIST";
      private const int CACHE_DURATION_MINUTES = 5;

      internal RegionCache(ITokenProvider tokenProvider, ClientOptions options, AssemblyVersionProvider logger) : base(tokenProvider, options, logger)
      {
         this._memoryCache = new MemoryCache(EmbeddedStringTable.GetText29(), null);

         SetCacheMonitor(options.BaseUri.ToString());
      }

      /// <summary>
      /// Gets the scanData region details by a function (f) using region location ("region").
      /// </summary>
      /// <typeparam name="T"></typeparam>
      /// <param name="f"></param>
      /// <param name="region">The location of the region code, example: `us1`, `eu1`.</param>
      /// <returns></returns>
      internal Task<T> GetRegionAsync<T>(Func<ScanDataProjectRegion, Task<T>> f, string region) where T: class
      {
         // The fetch starts here, before Task.Run, so the semaphore is taken on the caller's
         // thread.
         var currentEndpointTask = GetOrAddCachedAsync<ScanDataProjectRegion>(region, () => GetJsonAsync<ScanDataProjectRegion>(new Uri($"{EmbeddedStringTable.GetText57()}{region}", UriKind.Relative), null));
         return Task.Run(async () =>
         {
            ScanDataProjectRegion currentEndpoint;
            try
            {
               currentEndpoint = await currentEndpointTask;
            }
            catch (StatusCodeException ex)
            {
               // A region the service does not know yields null instead of an exception; other
               // status codes still propagate.
               if (ex.StatusCode == HttpStatusCode.NotFound)
                  return null;

               throw;
            }

            return await f(currentEndpoint);
         });
      }

      ///<summary>gets the region details through a function "f" using region code, if regionCode is null uses endpoint for all regions</summary>
      /// <param name="f">function to be called with region details containing baseurl and region code</param>
      /// <param name="regionCode"></param>
      internal Task<T> FindRegionAsync<T>(Func<ScanDataProjectRegion, Task<T>> f, string regionCode = null) where T: class
      {
         var currentEndpointTask = GetOrAddCachedAsync<System.Collections.Generic.IEnumerable<ScanDataProjectRegion>>(EmbeddedStringTable.GetText30(), () => GetJsonAsync<System.Collections.Generic.IEnumerable<ScanDataProjectRegion>>(new Uri(EmbeddedStringTable.GetText32(), UriKind.Relative), null));
         return Task.Run(async () =>
         {
            var allRegionsDataList = await currentEndpointTask;
            // With no region code, the first entry in the list is taken; with a code and no
            // matching entry, an InvalidOperationException is thrown.
            var currentEndpoint = allRegionsDataList.FirstOrDefault(m => string.IsNullOrEmpty(regionCode) || m.ConnectRegion == regionCode) ?? throw new InvalidOperationException(EmbeddedStringTable.GetText62() + regionCode + EmbeddedStringTable.GetText63());
            return await f(currentEndpoint);
         });
      }

      /// <summary>
      /// caches the region whose connect region matches, under the given region code
      /// </summary>
      /// <param name="regionCode">key under which the region is cached</param>
      /// <param name="connectRegion">connect region to look up in the list of all regions</param>
      /// <returns></returns>
      internal async Task WarmRegionAsync(string regionCode, string connectRegion)
      {
         var allRegions = await GetOrAddCachedAsync<System.Collections.Generic.IEnumerable<ScanDataProjectRegion>>(EmbeddedStringTable.GetText30(), () => GetJsonAsync<System.Collections.Generic.IEnumerable<ScanDataProjectRegion>>(new Uri(EmbeddedStringTable.GetText32(), UriKind.Relative), null));
         // Caches the matching entry under a key that may differ from its ConnectRegion; if
         // nothing matches, the null result is not stored.
         await GetOrAddCachedAsync<ScanDataProjectRegion>(regionCode, () => Task.FromResult(allRegions.FirstOrDefault(m => m.ConnectRegion == connectRegion)));
      }

      /// <summary>
      /// removes from cache by key
      /// </summary>
      /// <param name="cacheKey">key of the cacheItem to remove</param>
      internal void RemoveCached(string cacheKey)
      {
         if (string.IsNullOrEmpty(cacheKey))
            return;

         try
         {
            _semaphoreSlim.Wait();
            _memoryCache.Remove(cacheKey);
         }
         finally
         {
            _semaphoreSlim.Release();
         }
      }

      private void SetCacheMonitor(string currentbaseUrl)
      {
         // NotRemovable keeps the monitored entry from being evicted under memory pressure, which
         // would drop every dependent entry.
         _memoryCache.Set(EmbeddedStringTable.GetText31(), currentbaseUrl, new CacheItemPolicy { Priority = CacheItemPriority.NotRemovable }, null);
      }

      private async Task<T> GetOrAddCachedAsync<T>(string cacheKey, Func<Task<T>> fetchFunction)
      {
         if (string.IsNullOrEmpty(cacheKey))
            return default(T);

         try
         {
            // The semaphore stays held across the awaited fetch, so concurrent callers wait
            // instead of fetching the same key twice.
            await _semaphoreSlim.WaitAsync();

            CheckForBaseUrlChange();

            var cachedItem = _memoryCache.Get(cacheKey);
            if (cachedItem != null)
            {
               return (T)cachedItem;
            }

            var fetchedData = await fetchFunction();
            // Null results and empty lists are returned but never cached, so the next call fetches
            // again.
            if (fetchedData is System.Collections.IEnumerable enumerable ? enumerable.Cast<object>().Any() : fetchedData != null)
            {
               _memoryCache.Set(cacheKey, fetchedData, GetCacheItemPolicy(), null);
            }

            return fetchedData;
         }
         finally
         {
            _semaphoreSlim.Release();
         }
      }

      private void CheckForBaseUrlChange()
      {
         var currentBaseUrl = Options.BaseUri.ToString();
         // The base-address entry is set in the constructor and never removed here, so Get is
         // expected to find it.
         var savedBaseUrl = _memoryCache.Get(EmbeddedStringTable.GetText31())!.ToString();

         if (currentBaseUrl != savedBaseUrl)
         {
            // Overwriting the monitored entry triggers the change monitor on every cached item,
            // clearing regions that came from the old base address.
            SetCacheMonitor(currentBaseUrl);
         }
      }

      private CacheItemPolicy GetCacheItemPolicy()
      {
         // Uses local time; an entry stored at 10:00 expires at 10:05.
         var cacheItemPolicy = new CacheItemPolicy
         {
            AbsoluteExpiration = new DateTimeOffset(DateTime.Now.AddMinutes(CACHE_DURATION_MINUTES))
         };
         // A new monitor is created for every cached item because a change monitor is not reused
         // across policies.
         var cacheEntryChangeMonitor = _memoryCache.CreateCacheEntryChangeMonitor(new[] { EmbeddedStringTable.GetText31() }, null);
         cacheItemPolicy.ChangeMonitors.Add(cacheEntryChangeMonitor);

         return cacheItemPolicy;
      }

   }
}
