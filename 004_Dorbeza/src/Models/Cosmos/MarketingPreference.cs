namespace Dorbeza.Models.Cosmos;

/// <summary>
/// The user's answer to marketing email; Unset until the user chooses.
/// </summary>
public enum MarketingPreference
{
    Unset,
    OptedIn,
    OptedOut
}
