/*
 * Represents one customer licence, built from service data or from explicit values, and derives
 * its live state from the stored status, type flags and dates. Activity is recomputed against
 * DateTime.UtcNow on every read. The trial percentage, remaining time, ToString output and
 * GetMostAppropriate all go through that check, so two reads of the same property can differ.
 * Equality and hashing cover only the stored fields, never the clock-dependent ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dorbeza.BraveTo;
using Dorbeza.Helpers;
using Dorbeza.Shared;

namespace Dorbeza.Models.Cosmos;

public readonly struct CosmosCustomerLicense : IEquatable<CosmosCustomerLicense>
{
    /// <summary>
    /// Read by GetIsActive, IsCanceledSubscription and the equality members; callers see the status
    /// only through derived flags.
    /// </summary>
    private readonly CustomerLicenseStatus _internalStatus;

    public string Id { get; }

    public bool IsTrial { get; }
    public bool IsPurchase { get; }
    public bool IsSubscription { get; }

    public DateTime AcquiredDate { get; }
    public DateTime? ExpiryDate { get; }

    public bool IsActive => GetIsActive();

    public bool IsActiveTrial => IsActive && IsTrial;
    public bool IsExpiredTrial => !IsActive && IsTrial;
    public bool IsExpired => !IsActive;

    public bool IsCanceledSubscription => IsSubscription && _internalStatus == CustomerLicenseStatus.Cancelled;

    public double? TrialUsed => CalculateTrialUsedPercentage();
    public string TrialRemainingString => UnitHelpers.GetFriendlyTimeSpan(CalculateTrialRemainingTimeSpan(), 1);

    /// <summary>
    /// Dates are parsed with DateTime.Parse under the current culture and converted to UTC so they
    /// compare directly with DateTime.UtcNow. A null or empty expiry string becomes no expiry.
    /// IsSubscription comes from the data's own flag, false when absent, rather than from Type.
    /// </summary>
    public CosmosCustomerLicense(ICustomerLicenses_Customer_licenses data)
    {
        _internalStatus = data.Status;

        Id = data.Id;
        IsTrial = data.Type == CustomerLicenseType.Trial;
        IsPurchase = data.Type == CustomerLicenseType.Purchase;
        IsSubscription = data.IsSubscription ?? false;

        AcquiredDate = DateTime.Parse(data.CreatedDate).ToUniversalTime();
        ExpiryDate = string.IsNullOrEmpty(data.ExpiryDate) ? null : DateTime.Parse(data.ExpiryDate).ToUniversalTime();
    }

    /// <summary>
    /// Unlike the data constructor, the subscription flag here is derived from the type, so each of
    /// the three types sets exactly one of the three type flags.
    /// </summary>
    public CosmosCustomerLicense(string id, CustomerLicenseType type, CustomerLicenseStatus status, DateTime acquiredDate, DateTime? expiryDate = null)
    {
        Id = id;
        _internalStatus = status;
        IsTrial = type == CustomerLicenseType.Trial;
        IsPurchase = type == CustomerLicenseType.Purchase;
        IsSubscription = type == CustomerLicenseType.Subscription;

        AcquiredDate = acquiredDate.ToUniversalTime();
        ExpiryDate = expiryDate?.ToUniversalTime();
    }

    /// <summary>
    /// Purchases, and licences without an expiry, rely on the stored status alone. Otherwise an
    /// Expired status wins, and any other status, Cancelled included, stays active until the expiry
    /// passes. For example, a cancelled subscription expiring tomorrow still reads as active today.
    /// </summary>
    private bool GetIsActive()
    {
        if (IsPurchase)
        {
            return _internalStatus == CustomerLicenseStatus.Active;
        }

        if (ExpiryDate is null)    
        {
            return _internalStatus == CustomerLicenseStatus.Active;
        }
        
        if (_internalStatus == CustomerLicenseStatus.Expired)
        {
            return false;
        }

        var expiry = ExpiryDate.Value;
        if (DateTime.UtcNow > expiry)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Returns null for non-trials, and 100 for trials that are inactive or have no expiry. For an
    /// active trial acquired on day 0 that expires on day 10, a read on day 3 gives 3 * 100 / 10 =
    /// 30.0, rounded to one decimal.
    /// </summary>
    private double? CalculateTrialUsedPercentage()
    {
        if (!IsTrial)
        {
            return null;
        }
        
        if (ExpiryDate is null || !IsActive)
        {
            return 100;
        }

        var acquired = AcquiredDate;
        var now = DateTime.UtcNow;
        var expiry = (DateTime) ExpiryDate;
        
        if (now >= expiry)
        {
            return 100;
        }
        
        if (now <= acquired)
        {    
            return 0;
        }
        
        if (acquired > expiry)
        {
            return null;
        }
        
        // By this point acquired < now < expiry, so the divisor is positive.
        var totalSeconds = (expiry - acquired).TotalSeconds;
        
        return Math.Round((now - acquired).TotalSeconds * 100 / totalSeconds, 1);
    }
    
    /// <summary>
    /// Gives zero for non-trials, inactive trials, trials without an expiry and trials past expiry;
    /// otherwise the time left, which TrialRemainingString passes to UnitHelpers.
    /// </summary>
    private TimeSpan CalculateTrialRemainingTimeSpan()
    {
        if (!IsTrial)
        {
            return TimeSpan.Zero;
        }
        
        if (ExpiryDate is null || !IsActive)
        {
            return TimeSpan.Zero;
        }

        var now = DateTime.UtcNow;
        var expiry = (DateTime) ExpiryDate;
        if (now >= expiry)
        {
            return TimeSpan.Zero;
        }
        
        return expiry - now;
    }

    /// <summary>
    /// Picks the first active licence in array order, otherwise the first element. The array must
    /// not be empty, or licenses[0] throws IndexOutOfRangeException.
    /// </summary>
    public static CosmosCustomerLicense GetMostAppropriate(CosmosCustomerLicense[] licenses)
    {
        if (licenses.Any(x => x.IsActive))
        {
            return licenses.First(x => x.IsActive);
        }
        
        return licenses[0];
    }

    /// <summary>
    /// Because PrintMembers always returns true, a space precedes the closing brace. The computed
    /// members are evaluated here, so the text reflects the clock at the moment of the call.
    /// </summary>
    public override string ToString()
    {
        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.Append("CosmosCustomerLicense");
        stringBuilder.Append(" { ");
        if (PrintMembers(stringBuilder))
        {
            stringBuilder.Append(' ');
        }

        stringBuilder.Append('}');
        return stringBuilder.ToString();
    }

    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append("Id = ");
        builder.Append(this.Id);
        builder.Append(", IsTrial = ");
        builder.Append(this.IsTrial.ToString());
        builder.Append(", IsPurchase = ");
        builder.Append(this.IsPurchase.ToString());
        builder.Append(", IsSubscription = ");
        builder.Append(this.IsSubscription.ToString());
        builder.Append(", AcquiredDate = ");
        builder.Append(this.AcquiredDate.ToString());
        builder.Append(", ExpiryDate = ");
        builder.Append(this.ExpiryDate.ToString());
        builder.Append(", IsActive = ");
        builder.Append(this.IsActive.ToString());
        builder.Append(", IsActiveTrial = ");
        builder.Append(this.IsActiveTrial.ToString());
        builder.Append(", IsExpiredTrial = ");
        builder.Append(this.IsExpiredTrial.ToString());
        builder.Append(", IsExpired = ");
        builder.Append(this.IsExpired.ToString());
        builder.Append(", IsCanceledSubscription = ");
        builder.Append(this.IsCanceledSubscription.ToString());
        builder.Append(", TrialUsed = ");
        builder.Append(this.TrialUsed.ToString());
        builder.Append(", TrialRemainingString = ");
        builder.Append(this.TrialRemainingString);
        return true;
    }
    
    public static bool operator !=(CosmosCustomerLicense left, CosmosCustomerLicense right) => !(left == right);

    public static bool operator ==(CosmosCustomerLicense left, CosmosCustomerLicense right) => left.Equals(right);

    /// <summary>
    /// Combines the same seven stored fields that Equals compares, so equal values share a hash
    /// code.
    /// </summary>
    public override int GetHashCode() => ((((((EqualityComparer<CustomerLicenseStatus>.Default.GetHashCode(this._internalStatus) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.Id)) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(this.IsTrial)) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(this.IsPurchase)) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(this.IsSubscription)) * -1521134295 + EqualityComparer<DateTime>.Default.GetHashCode(this.AcquiredDate)) * -1521134295 + EqualityComparer<DateTime?>.Default.GetHashCode(this.ExpiryDate));

    public override bool Equals(object obj) => obj is CosmosCustomerLicense && this.Equals((CosmosCustomerLicense) obj);

    /// <summary>
    /// Leaves out the clock-dependent properties, so equality between two values does not change
    /// over time.
    /// </summary>
    public bool Equals(CosmosCustomerLicense other) => EqualityComparer<CustomerLicenseStatus>.Default.Equals(this._internalStatus, other._internalStatus) && EqualityComparer<string>.Default.Equals(this.Id, other.Id) && EqualityComparer<bool>.Default.Equals(this.IsTrial, other.IsTrial) && EqualityComparer<bool>.Default.Equals(this.IsPurchase, other.IsPurchase) && EqualityComparer<bool>.Default.Equals(this.IsSubscription, other.IsSubscription) && EqualityComparer<DateTime>.Default.Equals(this.AcquiredDate, other.AcquiredDate) && EqualityComparer<DateTime?>.Default.Equals(this.ExpiryDate, other.ExpiryDate);
}
