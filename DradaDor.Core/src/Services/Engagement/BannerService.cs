/*
 * Fetches banner sections for a set of product references near the user's location and returns
 * them keyed by reference. First-page results are cached for five minutes under a key built from
 * the product references. CleanCacheAsync removes that entry, so the next first-page call goes
 * back to the API, while later pages always go to the API.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.Helpers;
using DradaDor.Core.Services.Affiliates;
using DradaDor.Models.Engagement;
using DradaDor.Api.V1.Banners;
using DradaDor.Repository.Base;

namespace DradaDor.Core.Services.Engagement
{
    public class BannerService : IBannerService
    {
        private const string BannersInMemoryKey = "Banners{0}";

        private readonly IGeolocationService _geolocationService;
        private readonly IBannersApi _bannersApi;
        private readonly ICacheManager _cacheManager;

        public BannerService(IGeolocationService geolocationService,
                               IBannersApi bannersApi,
                               ICacheManager cacheManager)
        {
            _geolocationService = geolocationService;
            _bannersApi = bannersApi;
            _cacheManager = cacheManager;
        }

        /// <summary>
        /// Example: pageIndex 0 with a cached entry returns that entry without touching
        /// geolocation. pageIndex 2 skips the cache lookup, requests up to 200 sections for page 2
        /// and returns them without caching.
        /// </summary>
        public async Task<IReadOnlyDictionary<string, BannerSection>> GetBannersAsync(List<string> productRefs,
                                                                                  CancellationToken cancellationToken,
                                                                                  int pageIndex = 0)
        {
            // The key depends only on productRefs, never on pageIndex, so only the first page is
            // read from or stored in the cache. CleanCacheAsync must build the same key.
            var cacheKey = string.Format(BannersInMemoryKey, productRefs.ToStringEnumeration());
            var hasBannerList = false;
            Dictionary<string, BannerSection> bannerList = null;
            if (pageIndex == 0)
            {
                (hasBannerList, bannerList) = await _cacheManager.TryGetAsync<Dictionary<string, BannerSection>>(cacheKey, cancellationToken);
            }
            if (!hasBannerList)
            {
                // Coordinates are fetched only when the list has to come from the API.
                var geoLocation = await _geolocationService.GetUserCoordinateAsync()
                                                    .ConfigureAwait(false);
                var bannerSectionList = await _bannersApi.GetBannersAsync(productRefs, geoLocation, pageIndex, 200, cancellationToken)
                                                         .ConfigureAwait(false);
                int bannerSectionCount = bannerSectionList.Count;
                bannerList = new Dictionary<string, BannerSection>();
                for (var i = 0; i < bannerSectionCount; i++)
                {
                    var bannerSection = bannerSectionList[i];
                    // Sections with a blank reference are dropped. Two sections with the same
                    // non-blank reference make Add throw ArgumentException, and nothing is cached
                    // for that call.
                    if (!string.IsNullOrWhiteSpace(bannerSection.Reference))
                    {
                        bannerList.Add(bannerSection.Reference, bannerSection);
                    }

                }

                if (pageIndex == 0)
                {
                    // The dictionary is stored even when it is empty.
                    await _cacheManager.AddAsync(cacheKey, bannerList, TimeSpan.FromMinutes(5), true, cancellationToken)
                                       .ConfigureAwait(false);
                }
            }

            return bannerList;
        }

        /// <summary>
        /// Removing the entry ends its five-minute lifetime early. The same product reference list
        /// used when caching must be given, or a different key is built and the cached entry stays.
        /// </summary>
        public Task CleanCacheAsync(List<string> productRefs, CancellationToken cancellationToken)
        {
            var cacheKey = string.Format(BannersInMemoryKey, productRefs.ToStringEnumeration());

            return _cacheManager.RemoveAsync(cacheKey, cancellationToken);
        }
    }
}
