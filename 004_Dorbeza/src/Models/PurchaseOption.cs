/*
 * Turns a product's licenses into PurchaseOption entries with ready-made price text. From tests
 * the product against four product kinds in turn. For the first match, it hands each license to
 * FromLicense along with that product's title, partner name and icon URL. Licenses that
 * FromLicense cannot map come back null and are filtered out. FromLicense builds RightContent,
 * which can hold a struck-through base price, a trial line and a billing period. IsSelected is the
 * only property that raises change notifications.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.BraveTo;
using Dorbeza.Helpers;

namespace Dorbeza.Models;

public partial class PurchaseOption : ObservableObject
{
    public string Id { get; set; }
    public LicenseType Type { get; set; }
    public BillingCycle? SubscriptionBillingCycle { get; set; }
    public bool IsTrail { get; set; }
    public double TrialDays { get; set; }
    public string Title { get; set; }
    public string Subtitle { get; set; }
    public string ProductName { get; set; }
    public ImageAsset IconImageAsset { get; set; }

    /// <summary>
    /// The toolkit generates an IsSelected property from this field, and that property raises
    /// PropertyChanged when its value changes.
    /// </summary>
    [ObservableProperty]
    private bool _isSelected;

    public string RightContent { get; set; }

    /// <summary>
    /// The four branches differ only in the product type. A null Licenses list gives an empty
    /// sequence, and so does a product of none of the four kinds. The result is a lazy LINQ query,
    /// so FromLicense, and its currency tracking, runs each time the sequence is enumerated.
    /// </summary>
    public static IEnumerable<PurchaseOption> From(IProductLicenses_Product product, bool allowTrail)
    {
        var application = product as IProductLicenses_Product_ProductApplication;
        if (application != null)
        {
            return application.Licenses
                ?.Select(x => FromLicense(
                    x,
                    title: application.Title,
                    subtitle: application.Partner.Name,
                    iconImage: application.IconImageUrl,
                    allowTrail: allowTrail))
                    .Where(x => x != null) ?? Array.Empty<PurchaseOption>();
        }
        
        var elementPack = product as IProductLicenses_Product_ProductElementPack;
        if (elementPack != null)
        {
            return elementPack.Licenses
                ?.Select(x => FromLicense(
                    x,
                    title: elementPack.Title,
                    subtitle: elementPack.Partner.Name,
                    iconImage: elementPack.IconImageUrl,
                    allowTrail: allowTrail))
                    .Where(x => x != null) ?? Array.Empty<PurchaseOption>();
        }
        
        var library = product as IProductLicenses_Product_ProductLibrary;
        if (library != null)
        {
            return library.Licenses
                ?.Select(x => FromLicense(
                    x,
                    title: library.Title,
                    subtitle: library.Partner.Name,
                    iconImage: library.IconImageUrl,
                    allowTrail: allowTrail))
                    .Where(x => x != null) ?? Array.Empty<PurchaseOption>();
        }
        
        var plugin = product as IProductLicenses_Product_ProductPlugin;
        if (plugin != null)
        {
            return plugin.Licenses
                ?.Select(x => FromLicense(
                    x,
                    title: plugin.Title,
                    subtitle: plugin.Partner.Name,
                    iconImage: plugin.IconImageUrl,
                    allowTrail: allowTrail))
                    .Where(x => x != null) ?? Array.Empty<PurchaseOption>();
        }

        return Array.Empty<PurchaseOption>();
    }

    /// <summary>
    /// Only purchase and subscription licenses are mapped; any other license returns null. A null
    /// Price means no trial, no discount, and the L.Localized("Free") text for both prices.
    /// </summary>
    private static PurchaseOption FromLicense(IProductLicenses_Product_Licenses license, string title, string subtitle, string iconImage, bool allowTrail)
    {
        if (license is IProductLicenses_Product_Licenses_ProductPurchaseLicense purchaseLicense)
        {
            if (purchaseLicense.Price?.BasePrice?.Currency is not null)
            {
                CurrencyHelper.TrackCurrencyChange(purchaseLicense.Price.BasePrice.Currency);
            }
            
            // Any non-null TrialDays counts as a trial. When allowTrail is false the flag is
            // cleared, but TrialDays below still carries the day count.
            bool isTrail = purchaseLicense.Price?.ActivePrice.TrialDays is not null;
            // A discount applies only when the base amount exceeds the active one; a missing Price
            // compares 0 with 0. Example: a base price formatted "9.99" and an active price
            // formatted "4.99" give "<s>9.99</s>  4.99".
            bool hasDiscount = (purchaseLicense.Price?.BasePrice.Amount ?? 0) > (purchaseLicense.Price?.ActivePrice.Amount ?? 0);

            if (!allowTrail && isTrail)
            {
                // show no trail
                isTrail = false;
            }

            string costString = purchaseLicense.Price?.ActivePrice.FormattedPrice ?? L.Localized("Free");
            string basePriceString = purchaseLicense.Price?.BasePrice.FormattedPrice ?? L.Localized("Free");
            string rightContent = hasDiscount
                ? "<s>" + basePriceString + "</s>  " + costString
                : costString;

            // Title and ProductName both take the product title here. With a trial, RightContent
            // is the upper-cased trial text, then a newline, then the price and "to buy" text
            // wrapped in <em>.
            return new PurchaseOption()
            {
                Id = purchaseLicense.Id,
                Type = LicenseType.Purchase,
                IsTrail = isTrail,
                TrialDays = purchaseLicense.Price?.ActivePrice.TrialDays ?? 0,
                Title = title,
                Subtitle = subtitle,
                ProductName = title,
                IconImageAsset = new ImageAsset(iconImage),
                RightContent = !isTrail
                    ? rightContent
                    : L.Localized("%@-day free trial", purchaseLicense.Price?.ActivePrice.TrialDays ?? 0).ToUpper()
                    + "\n<em>" + rightContent + " " + @L.Localized("to buy") + "</em>",
            };
        }
        else if (license is IProductLicenses_Product_Licenses_ProductSubscriptionLicense subscriptionLicense)
        {
            if (subscriptionLicense.Price?.BasePrice?.Currency is not null)
            {
                CurrencyHelper.TrackCurrencyChange(subscriptionLicense.Price.BasePrice.Currency);
            }
            
            bool isTrail = subscriptionLicense.Price?.ActivePrice.TrialDays is not null;
            bool hasDiscount = (subscriptionLicense.Price?.BasePrice.Amount ?? 0) > (subscriptionLicense.Price?.ActivePrice.Amount ?? 0);

            if (!allowTrail && isTrail)
            {
                // show no trail
                isTrail = false;
            }

            string costString = subscriptionLicense.Price?.ActivePrice.FormattedPrice ?? L.Localized("Free");
            string basePriceString = subscriptionLicense.Price?.BasePrice.FormattedPrice ?? L.Localized("Free");
            string rightContent = hasDiscount
                ? "<s>" + basePriceString + "</s>  " + costString
                : costString;

            // Annual and Monthly append " / " and a bold period word; other cycles append nothing.
            // The suffix is added to rightContent, so it also follows a discounted price.
            string cycle = subscriptionLicense.BillingCycle switch
            {
                BillingCycle.Annual => " / <b>" + L.Localized("year") + "</b>",
                BillingCycle.Monthly => " / <b>" + L.Localized("month") + "</b>",
                _ => string.Empty,
            };
            rightContent += cycle;
            
            // Unlike the purchase branch, Title is the license's own Name while ProductName keeps
            // the product title. A trial puts its text on a line above the price text, without
            // <em>.
            return new PurchaseOption()
            {
                Id = subscriptionLicense.Id,
                Type = LicenseType.Subscription,
                SubscriptionBillingCycle = subscriptionLicense.BillingCycle,
                IsTrail = isTrail,
                Title = subscriptionLicense.Name,
                TrialDays = subscriptionLicense.Price?.ActivePrice.TrialDays ?? 0,
                ProductName = title,
                Subtitle = subtitle,
                IconImageAsset = new ImageAsset(iconImage),
                RightContent = !isTrail
                ? rightContent
                : L.Localized("%lld days free, then", subscriptionLicense.Price?.ActivePrice.TrialDays ?? 0) + "\n" + rightContent
            };
        }

        return null;
    }
}
