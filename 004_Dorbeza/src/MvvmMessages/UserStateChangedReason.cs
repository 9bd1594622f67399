namespace Dorbeza.MvvmMessages;

/// <summary>
/// Why a UserStateChangedMessage was sent.
/// </summary>
public enum UserStateChangedReason
{
    NotSet,
    UserLoggedIn,
    UserLoggedOut,
    LoginFailed,
    ProfileUpdated,
    RegionUpdated,
    CurrencyChanged,
    WalletUpdated,
    StateRefreshed,
    ClearUserData
}
