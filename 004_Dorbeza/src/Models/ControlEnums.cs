namespace Dorbeza.Models;

/// <summary>
/// Where an activation (launch, protocol link) leads.
/// </summary>
public enum LaunchArea
{
    Standard,
    Search,
    ProductView,
    ProductReview,
    DorbezaIdCallback,
    UnknownProtocol
}

/// <summary>
/// Colour scheme of the ActionButton.
/// </summary>
public enum ActionButtonColor
{
    Primary,
    Secondary,
    Green,
    White
}

/// <summary>
/// Size variant of the ActionButton.
/// </summary>
public enum ActionButtonSize
{
    Compact,
    Standard,
    Large,
    Hero
}

/// <summary>
/// How HorizontalSectionLayout spaces its items across the row.
/// </summary>
public enum HorizontalSectionSpacing
{
    AlignContent,
    DistributeContent,
    StretchContent,
    StretchContentToScreenWidth,
    SingleItem
}

/// <summary>
/// What the wallet flyout was opened for.
/// </summary>
public enum WalletFlyoutMode
{
    Balance,
    Purchase,
    Tip
}

/// <summary>
/// The page the wallet flyout shows.
/// </summary>
public enum WalletFlyoutState
{
    Loading,
    Guest,
    Error,
    ViewBalance,
    More,
    RedeemCode,
    TopupSummary,
    LowBalance,
    NoDefaultCard,
    UnsupportedRegion,
    LoadingPurchaseSummary,
    PurchaseSummary,
    LoadingTipSummary,
    TipSummary,
    TipCompleted
}
