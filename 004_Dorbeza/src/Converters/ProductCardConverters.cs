/*
 * Derives product-card display values from ownership, license and quick-pay state; the visibility
 * helpers all build on IsPurchasedOrFree and VisibilityConverters.
 */
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;

namespace Dorbeza.Converters;

public static class ProductCardConverters
{
    /// <summary>
    /// The discount text appears only for an unowned product whose button state is Available or
    /// Buy; every other case returns null.
    /// </summary>
    public static string? FormatDiscountAmount(string discountAmount, bool isOwned, ActionButtonState currentState)
    {
        if (isOwned)
        {
            return null;
        }

        if (currentState == ActionButtonState.Available || currentState == ActionButtonState.Buy)
        {
            return discountAmount;
        }

        return null;
    }

    public static bool IsPurchasedOrFree(bool isOwned, CosmosLicenseHolder license)
    {
        // The non-short-circuit | reads license.IsFree even when isOwned is true, so license must
        // be non-null.
        return isOwned | license.IsFree;
    }

    public static Microsoft.UI.Xaml.Visibility VisibleIfPurchasedOrFree(bool isOwned, CosmosLicenseHolder license)
    {
        return VisibilityConverters.VisibleIfTrue(IsPurchasedOrFree(isOwned, license));
    }

    /// <summary>
    /// This and the next helper differ only in the quick-pay flag: for an unowned paid product,
    /// this one shows with quick pay off and the next with it on.
    /// </summary>
    public static Microsoft.UI.Xaml.Visibility HiddenIfPurchasedOrFreeOrQuickPay(bool isOwned, CosmosLicenseHolder license, bool quickPayEnabled)
    {
        return VisibilityConverters.VisibleIfFalse(IsPurchasedOrFree(isOwned, license) || quickPayEnabled);
    }

    public static Microsoft.UI.Xaml.Visibility HiddenIfPurchasedOrFreeOrNotQuickPay(bool isOwned, CosmosLicenseHolder license, bool quickPayEnabled)
    {
        return VisibilityConverters.VisibleIfFalse(IsPurchasedOrFree(isOwned, license) || !quickPayEnabled);
    }
}
