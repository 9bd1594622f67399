/*
 * Turns product licence data into CosmosLicense price objects and groups them in a
 * CosmosLicenseHolder for display. CosmosLicense.From chooses a purchase or subscription path. It
 * falls back to a free licence when no base price exists, and otherwise picks the discounted or
 * single-price constructor. Items whose type it cannot map come back null and are dropped. The
 * holder stores the rest, sets IsPaid and IsFree in ResetVariant, and answers list queries such as
 * the first free or paid licence and a discount badge.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorbeza.BraveTo;
using Dorbeza.Helpers;
using Dorbeza.Shared;

namespace Dorbeza.Models.Cosmos;

public class CosmosLicenseHolder
{
    /// <summary>
    /// Copied once from the input and never modified afterwards, so the flags set by ResetVariant
    /// stay consistent with it.
    /// </summary>
    private readonly List<CosmosLicense> _licenses;
    private ProductVariant _variant;
    
    public bool IsPaid { get; private set; }
    
    public bool IsFree { get; private set; }

    public bool HasTrialPeriod => _licenses.Any(x => x.HasTrialPeriod);

    public bool HasMultipleLicenses => _licenses.Count > 1;
    
    /// <summary>
    /// A null list is treated as empty. Licences matching neither the purchase nor the subscription
    /// interface get null from From and are filtered out.
    /// </summary>
    public CosmosLicenseHolder(IReadOnlyList<IProductLicense> licenses, ProductVariant productVariant) : 
        this(
            (licenses ?? Array.Empty<IProductLicense>())
            .Select(x => CosmosLicense.From(x)).Where(x => x != null),
            productVariant
        )
    {
        
    }

    public CosmosLicenseHolder(IEnumerable<CosmosLicense> licenses, ProductVariant productVariant)
    {
        // ToList runs the deferred Select and Where here, so From runs once per licence rather
        // than on every later query.
        _licenses = licenses.ToList();
        ResetVariant(productVariant);
    }

    /// <summary>
    /// When the holder is free because it has no licences, FirstOrDefault finds nothing and the
    /// result is still null.
    /// </summary>
    public CosmosLicense? TryGetFreeLicense()
    {
        if (!IsFree)
        {
            return null;
        }
        
        return _licenses.FirstOrDefault(x => x.IsFree);
    }

    public CosmosLicense? TryGetPaidLicense()
    {
        if (!IsPaid)
        {
            return null;
        }
        
        return _licenses.FirstOrDefault(x => x.IsPaid);
    }

    /// <summary>
    /// IsFree and IsPaid always end up opposite. No licences means free and any paid licence means
    /// paid. The flags are stored, so
    /// call this again when the variant changes.
    /// </summary>
    public void ResetVariant(ProductVariant variant)
    {
        _variant = variant;
        switch (_variant)
        {
            default:
                if (_licenses.Count == 0)
                {
                    IsPaid = false;
                    IsFree = true;
                    break;
                }
                IsPaid = _licenses.Any(x => x.IsPaid);
                IsFree = !IsPaid;
                break;
        }
    }

    /// <summary>
    /// Returns null when no licence is discounted. With exactly one, it returns that licence's
    /// rounded percentage, e.g. "25%", and with extended the localized upper-cased "off" word is
    /// appended. With two or more it returns the localized upper-cased sale label instead of a
    /// number.
    /// </summary>
    public string? GetDiscountBadge(bool extended = false)
    {
        if (!_licenses.Any(x => x.HasDiscount))
        {
            return null;
        }

        if (_licenses.Count(x => x.HasDiscount) == 1)
        {
            var first = _licenses.First(x => x.HasDiscount);
            if (extended)
            {
                return $"{first.DiscountPercentage}% {L.Localized($"Off").ToUpper()}";
            }

            return $"{first.DiscountPercentage}%";
        }
            
        return L.Localized($"Sale").ToUpper();
    }

    /// <summary>
    /// Shared instance with no licences, so it reports free and both lookups return null.
    /// </summary>
    public static CosmosLicenseHolder Empty { get; } =
        new CosmosLicenseHolder(Array.Empty<CosmosLicense>(), ProductVariant.Release);

    /// <summary>
    /// A null price still yields one free licence with an empty id, so TryGetFreeLicense returns a
    /// licence here.
    /// </summary>
    public static CosmosLicenseHolder FromElementPrice(ISearchElements_Elements_search_Items_Pack_SingleElementPrice? singleElementPrice)
    {
        return new CosmosLicenseHolder([CosmosLicense.FromElementPrice(singleElementPrice)], ProductVariant.Release);
    }
}

/// <summary>
/// To make a license easier to use, represents the mixins IProductPurchaseLicenseLookup and IProductSubscriptionLicenseLookup together as a single object.
///
/// <para>Only contains data that we would consider important for a license.</para>
/// </summary>
public class CosmosLicense
{
    public string Id { get; }
    
    public virtual LicenseType Type { get; }

    public CurrencyCode Currency { get; }
    public bool IsPaid { get; }
    public bool IsFree => !IsPaid;

    public bool HasDiscount { get; }

    public bool HasTrialPeriod { get; }
    public double TrailPeriod { get; }
    public double DiscountPercentage { get; }

    public decimal BaseAmount { get; }
    public decimal Amount { get; }

    public string BaseFormattedAmount { get; }
    public string FormattedAmount { get; }

    /// <summary>
    /// Base and current amounts are equal and no discount is recorded. A zero amount marks the
    /// licence free and replaces the supplied text with the localized upper-cased free label. A
    /// null trial period leaves HasTrialPeriod false and TrailPeriod at 0.
    /// </summary>
    public CosmosLicense(string id, CurrencyCode currency, decimal amount, string formattedAmount, double? trialPeriod)
    {
        Id = id;
        Currency = currency;

        BaseAmount = amount;
        Amount = amount;

        HasDiscount = false;
        DiscountPercentage = 0;

        if (amount == 0.0m)
        {
            IsPaid = false;
            BaseFormattedAmount = L.Localized($"Free").ToUpper();
            FormattedAmount = L.Localized($"Free").ToUpper();
        }
        else
        {
            IsPaid = true;
            BaseFormattedAmount = formattedAmount;
            FormattedAmount = formattedAmount;
        }

        if (trialPeriod != null)
        {
            HasTrialPeriod = true;
            TrailPeriod = (double)trialPeriod;
        }
    }
    
    public CosmosLicense(string id, CurrencyCode currency, decimal baseAmount, decimal discountAmount, string baseFormattedAmount,
        string discountedFormattedAmount, double? trialPeriod)
    {
        Id = id;
        Currency = currency;
        
        BaseAmount = baseAmount;
        Amount = discountAmount;
        
        // Any difference between base and discounted amount counts as a discount, rounded to a
        // whole percent. For example, 20 discounted to 15 gives 100 * 5 / 20 = 25. From sends zero
        // base prices to the single-price constructor.
        if (baseAmount != discountAmount)
        {
            HasDiscount = true;

            DiscountPercentage = Math.Round((double) (100 * (baseAmount - discountAmount) / baseAmount));
        }
        else
        {
            HasDiscount = false;
            DiscountPercentage = 0;
        }
    
        // Paid status follows the discounted amount, so a fully discounted licence is free while
        // BaseFormattedAmount keeps the original price text.
        if (discountAmount == 0.0m)
        {
            IsPaid = false;
            BaseFormattedAmount = baseFormattedAmount;
            FormattedAmount =  L.Localized($"Free").ToUpper();
        }
        else
        {
            IsPaid = true;
            
            BaseFormattedAmount = baseFormattedAmount;
            FormattedAmount = discountedFormattedAmount;
        }
        
        if (trialPeriod != null)
        {
            HasTrialPeriod = true;
            TrailPeriod = (double)trialPeriod;
        }
    }
    
    /// <summary>
    /// Purchase is tested first, so data implementing both interfaces is treated as a purchase.
    /// Trial days come from the base price without a discount and from the discount price with one.
    /// Amounts arrive as double and are cast to decimal.
    /// </summary>
    public static CosmosLicense? From(IProductLicense data)
    {
        switch (data)
        {
            case IProductPurchaseLicenseFields purchase:
            {
                // A missing price or base price yields a free USD licence with the same id rather
                // than null.
                if (purchase.Price is null || purchase.Price.BasePrice is null)
                {
                    return FreeWithId(purchase.Id);
                }
                
                CurrencyHelper.TrackCurrencyChange(purchase.Price.BasePrice.Currency);

                if (purchase.Price.DiscountPrice is null || purchase.Price.BasePrice.Amount == 0.0)
                {
                    return new CosmosLicense(purchase.Id, purchase.Price.BasePrice.Currency,
                        (decimal) purchase.Price.BasePrice.Amount, purchase.Price.BasePrice.FormattedPrice,
                        purchase.Price.BasePrice.TrialDays);
                }

                return new CosmosLicense(purchase.Id, purchase.Price.BasePrice.Currency,
                    (decimal) purchase.Price.BasePrice.Amount, (decimal) purchase.Price.DiscountPrice.Amount,
                    purchase.Price.BasePrice.FormattedPrice, purchase.Price.DiscountPrice.FormattedPrice,
                    purchase.Price.DiscountPrice.TrialDays);
            }
            case IProductSubscriptionLicenseFields subscription:
            {
                if (subscription.Price is null || subscription.Price.BasePrice is null)
                {
                    return FreeWithId(subscription.Id);
                }
                
                CurrencyHelper.TrackCurrencyChange(subscription.Price.BasePrice.Currency);

                if (subscription.Price.DiscountPrice is null || subscription.Price.BasePrice.Amount == 0.0)
                {
                    return new CosmosLicenseSubscription(subscription.BillingCycle, subscription.Id,
                        subscription.Price.BasePrice.Currency, (decimal) subscription.Price.BasePrice.Amount,
                        subscription.Price.BasePrice.FormattedPrice, subscription.Price.BasePrice.TrialDays);
                }

                return new CosmosLicenseSubscription(subscription.BillingCycle, subscription.Id,
                    subscription.Price.BasePrice.Currency,
                    (decimal) subscription.Price.BasePrice.Amount, (decimal) subscription.Price.DiscountPrice.Amount,
                    subscription.Price.BasePrice.FormattedPrice, subscription.Price.DiscountPrice.FormattedPrice,
                    subscription.Price.DiscountPrice.TrialDays);
            }
        }

        return null;
    }
    
    /// <summary>
    /// A null price gives a free licence with an empty id; otherwise the single-price constructor
    /// runs with no trial period.
    /// </summary>
    public static CosmosLicense FromElementPrice(ISearchElements_Elements_search_Items_Pack_SingleElementPrice? singleElementPrice)
    {
        if (singleElementPrice is null)
        {
            return FreeWithId(string.Empty);
        }
        
        CurrencyHelper.TrackCurrencyChange(singleElementPrice.Currency);

        return new CosmosLicense(string.Empty, singleElementPrice.Currency, (decimal) singleElementPrice.Amount, singleElementPrice.FormattedPrice, null);
    }

    /// <summary>
    /// The text passed here is replaced anyway, since a zero amount makes the constructor use the
    /// free label.
    /// </summary>
    public static CosmosLicense FreeWithId(string id)
    {
        return new CosmosLicense(id, CurrencyCode.Usd, 0m, L.Localized($"Free").ToUpper(), null);
    }
}

public class CosmosLicenseSubscription : CosmosLicense
{
    public BillingCycle Cycle { get; }
    
    /// <summary>
    /// Overrides Type, which plain CosmosLicense instances leave at the enum's default value.
    /// </summary>
    public override LicenseType Type { get; } = LicenseType.Subscription;

    public CosmosLicenseSubscription(BillingCycle cycle, string id, CurrencyCode currency, decimal amount, string formattedAmount, double? trialPeriod)
        : base(id, currency, amount, formattedAmount, trialPeriod)
    {
        Cycle = cycle;
    }

    public CosmosLicenseSubscription(BillingCycle cycle, string id, CurrencyCode currency, decimal baseAmount, decimal discountAmount,
        string baseFormattedAmount, string discountedFormattedAmount, double? trialPeriod)
        : base(id, currency, baseAmount, discountAmount, baseFormattedAmount, discountedFormattedAmount, trialPeriod)
    {
        Cycle = cycle;
    }
}
