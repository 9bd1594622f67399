using System.Runtime.CompilerServices;
using Dorbeza.BraveTo;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Services;
using Microsoft.Extensions.DependencyInjection;
using DownloadState = Dorbeza.Interop.ZalraVexDownloader.DownloadState;

namespace Dorbeza.WinUI.Tests;

/// <summary>
/// The purchase gate of a product's action button (ActionButtonProductData.UpdateState): an
/// installed paid product without an active licence reads Expired, so it cannot be launched.
/// </summary>
public class PurchaseGateTests
{
    private static readonly DateTime Now = DateTime.UtcNow;

    private static ActionButtonProductData ButtonFor(decimal price)
    {
        var stub = new LibraryStub
        {
            Id = new CosmosID(ProductType.Library, "lib"),
            Title = "Library",
            LatestVersion = new DorbezaVersion(1, 2, 0),
            License = new CosmosLicenseHolder([new CosmosLicense("licence", CurrencyCode.Usd, price, "$" + price, null)], ProductVariant.Release),
        };
        // The button's commands call the item manager only when clicked, which these tests never do.
        var services = new ServiceCollection()
            .AddSingleton(_ => (ItemManager)RuntimeHelpers.GetUninitializedObject(typeof(ItemManager)))
            .BuildServiceProvider();
        return new ActionButtonProductData(stub, services);
    }

    private static ItemState Installed(CosmosCustomerLicense? licence, DorbezaVersion version) => new()
    {
        State = DownloadState.Installed,
        Version = version,
        CustomerLicense = licence,
    };

    [Fact]
    public void Installed_paid_product_needs_an_active_licence()
    {
        var button = ButtonFor(9.99m);
        var current = new DorbezaVersion(1, 2, 0);

        button.UpdateState(Installed(null, current));
        Assert.Equal(ActionButtonState.Expired, button.State);

        button.UpdateState(Installed(new CosmosCustomerLicense("t", CustomerLicenseType.Trial, CustomerLicenseStatus.Active, Now.AddDays(-20), Now.AddDays(-6)), current));
        Assert.Equal(ActionButtonState.Expired, button.State);

        button.UpdateState(Installed(new CosmosCustomerLicense("p", CustomerLicenseType.Purchase, CustomerLicenseStatus.Active, Now.AddDays(-1)), current));
        Assert.Equal(ActionButtonState.Installed, button.State);
        Assert.True(button.IsOwned);

        // The licence check comes before the version check: a lapsed, outdated install is Expired.
        button.UpdateState(Installed(null, new DorbezaVersion(1, 0, 0)));
        Assert.Equal(ActionButtonState.Expired, button.State);
    }

    [Fact]
    public void Free_product_installs_and_updates_without_a_licence()
    {
        var button = ButtonFor(0m);

        button.UpdateState(Installed(null, new DorbezaVersion(1, 0, 0)));
        Assert.Equal(ActionButtonState.Outdated, button.State);

        button.UpdateState(null);
        Assert.Equal(ActionButtonState.Available, button.State);
    }
}
