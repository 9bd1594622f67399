/*
 * Maps a marketing preference to true when opted in, false when opted out, and null for any other
 * value.
 */
using Dorbeza.Shared;

namespace Dorbeza.Models.Cosmos;

public static class MarketingPreferenceExtensions
{
    public static bool? IsMarketingOptedIn(this MarketingPreference preference)
    {
        return preference switch
        {
            MarketingPreference.OptedIn => true,
            MarketingPreference.OptedOut => false,
            _ => null
        };
    }
}
