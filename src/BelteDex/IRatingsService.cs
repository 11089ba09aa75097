/*
 * Rating queries, each scoped by rating type and region string: a distribution, and three record
 * queries bounded by a limit. One record query skips earlier records, one targets a single
 * division, and one is named haystack.
 */
using ZalveRel;
using System;

namespace BelteDex
{
    public interface IRatingsService
    {
        void GetRatingDistribution(uint ratingType, string region, Action<int, GetRatingDistributionResponse> callback);
        void GetRatingRecords(uint ratingType, uint skipNPrevRecords, uint limit, string region, Action<int, GetRecordsResponse> callback);
        void GetRecordsForDivision(uint ratingType, uint division, uint limit, string region, Action<int, GetRecordsResponse> callback);
        void GetRecordsHaystack(uint ratingType, uint limit, string region, Action<int, GetRecordsResponse> callback);
    }
}
