/*
 * Checks the flags CosmosCustomerLicense derives from type, status and dates: IsActive per licence
 * type, the cancelled and trial flags, TrialUsed as a percentage, and which licence
 * GetMostAppropriate picks from a list. Every date is a whole-day offset from one shared instant.
 */
using Dorbeza.BraveTo;
using Dorbeza.Models.Cosmos;

namespace Dorbeza.WinUI.Tests;

/// <summary>
/// The licence rules the app's ownership and purchase gates read (CosmosCustomerLicense).
/// </summary>
public class LicenseRulesTests
{
    /// <summary>
    /// Read once for the class, so all licences share one reference instant. Whole-day offsets
    /// leave slack for the time that passes before each property is read.
    /// </summary>
    private static readonly DateTime Now = DateTime.UtcNow;

    [Fact]
    public void Purchase_is_active_only_while_the_server_says_active()
    {
        // The four-argument form sets no expiry date.
        Assert.True(new CosmosCustomerLicense("p", CustomerLicenseType.Purchase, CustomerLicenseStatus.Active, Now.AddDays(-30)).IsActive);
        Assert.False(new CosmosCustomerLicense("p", CustomerLicenseType.Purchase, CustomerLicenseStatus.Expired, Now.AddDays(-30)).IsActive);
        // A purchase ignores an expiry date; its status decides.
        Assert.False(new CosmosCustomerLicense("p", CustomerLicenseType.Purchase, CustomerLicenseStatus.Cancelled, Now.AddDays(-30), Now.AddDays(30)).IsActive);
    }

    [Fact]
    public void Subscription_with_expiry_stays_active_until_it_passes_even_when_cancelled()
    {
        // Twenty days in with ten left, this subscription is both cancelled and still active.
        var cancelled = new CosmosCustomerLicense("s", CustomerLicenseType.Subscription, CustomerLicenseStatus.Cancelled, Now.AddDays(-20), Now.AddDays(10));
        Assert.True(cancelled.IsActive);
        Assert.True(cancelled.IsCanceledSubscription);

        // An Active status does not help once the expiry date is ten days past, and an Expired
        // status wins even over a future expiry.
        Assert.False(new CosmosCustomerLicense("s", CustomerLicenseType.Subscription, CustomerLicenseStatus.Active, Now.AddDays(-40), Now.AddDays(-10)).IsActive);
        Assert.False(new CosmosCustomerLicense("s", CustomerLicenseType.Subscription, CustomerLicenseStatus.Expired, Now.AddDays(-20), Now.AddDays(10)).IsActive);
    }

    [Fact]
    public void Trial_reports_its_use_while_running_and_expires_after_its_end()
    {
        // Started five days ago with five to go, the trial is half used. The 49–51 range allows
        // for time passing during the test.
        var running = new CosmosCustomerLicense("t", CustomerLicenseType.Trial, CustomerLicenseStatus.Active, Now.AddDays(-5), Now.AddDays(5));
        Assert.True(running.IsActiveTrial);
        Assert.InRange(running.TrialUsed!.Value, 49.0, 51.0);

        // The trial spans 13 days but started 14 ago. It is inactive and expired, and TrialUsed
        // reads exactly 100.
        var over = new CosmosCustomerLicense("t", CustomerLicenseType.Trial, CustomerLicenseStatus.Active, Now.AddDays(-14), Now.AddDays(-1));
        Assert.False(over.IsActive);
        Assert.True(over.IsExpiredTrial);
        Assert.Equal(100, over.TrialUsed);

        // TrialUsed is null for any licence that is not a trial.
        Assert.Null(new CosmosCustomerLicense("p", CustomerLicenseType.Purchase, CustomerLicenseStatus.Active, Now).TrialUsed);
    }

    [Fact]
    public void GetMostAppropriate_prefers_the_first_active_licence_else_the_first()
    {
        var expiredTrial = new CosmosCustomerLicense("trial", CustomerLicenseType.Trial, CustomerLicenseStatus.Expired, Now.AddDays(-30), Now.AddDays(-16));
        var purchase = new CosmosCustomerLicense("purchase", CustomerLicenseType.Purchase, CustomerLicenseStatus.Active, Now.AddDays(-1));
        var lapsed = new CosmosCustomerLicense("lapsed", CustomerLicenseType.Subscription, CustomerLicenseStatus.Active, Now.AddDays(-60), Now.AddDays(-30));

        // The active purchase wins although it comes second.
        Assert.Equal("purchase", CosmosCustomerLicense.GetMostAppropriate([expiredTrial, purchase]).Id);
        // The trial has Expired status and the subscription's expiry has passed. With neither
        // active, the first entry is returned.
        Assert.Equal("trial", CosmosCustomerLicense.GetMostAppropriate([expiredTrial, lapsed]).Id);
        // An empty list has no first entry, so the call throws.
        Assert.ThrowsAny<IndexOutOfRangeException>(() => CosmosCustomerLicense.GetMostAppropriate([]));
    }
}
