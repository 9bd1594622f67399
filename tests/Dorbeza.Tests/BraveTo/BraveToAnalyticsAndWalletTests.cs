/*
 * Exercises generated BraveTo operations against the fake GraphQL host from BraveToClient.Create.
 * Each answer delegate checks the variables the client serialized and returns a canned JSON body,
 * and the test then checks what the client parsed from it. The purchase test drives one delegate
 * through four operations and feeds the order id from the first purchase into the status query.
 */
using Dorbeza.BraveTo;
using StrawberryShake;

namespace Dorbeza.Tests.BraveTo;

public class BraveToAnalyticsAndWalletTests
{
    [Fact]
    public async Task Analytics_launch_sends_the_event_variables_and_reads_the_tracked_flag()
    {
        // userId must be present as an explicit JSON null, because GetProperty throws if the key
        // is missing, so an omitted variable also fails here. Enum and integer arguments are
        // checked in their wire form, such as the Win value arriving as "win".
        var api = BraveToClient.Create(request =>
        {
            Assert.Equal("AnalyticsAppLaunch", request.OperationName);
            Assert.StartsWith("mutation AnalyticsAppLaunch(", request.Query);
            Assert.Equal("system-1", request.Variables.GetProperty("systemId").GetString());
            Assert.Equal("win", request.Variables.GetProperty("os").GetString());
            Assert.Equal(3, request.Variables.GetProperty("numProductsInstalled").GetInt32());
            Assert.Equal(System.Text.Json.JsonValueKind.Null, request.Variables.GetProperty("userId").ValueKind);
            return """{"data":{"analyticsEvents_track_appLaunched":true}}""";
        });

        var result = await api.AnalyticsAppLaunch.ExecuteAsync(
            "system-1", "1.2.3", Dorbeza.BraveTo.OperatingSystem.Win, "10.0", "en-US", "US", null!, 3);

        // EnsureNoErrors throws when the result carries GraphQL errors, so the Data! dereferences
        // below only run on a clean result.
        result.EnsureNoErrors();
        Assert.True(result.Data!.AnalyticsEvents_track_appLaunched);
    }

    [Fact]
    public async Task Purchase_places_an_order_whose_status_is_polled_and_the_wallet_balance_is_read()
    {
        // Switch arms are tried in order, so the guarded free arm must stay above the general
        // PurchaseLicense arm. The claim below sends l-0 with payment method "free", which would
        // fail the licence and card checks there and throw. Any variable mismatch throws inside
        // the handler, which fails the ExecuteAsync call.
        var api = BraveToClient.Create(request => request.OperationName switch
        {
            "PurchaseLicense" when request.Variables.GetProperty("paymentMethod").GetString() == "free"
                => """{"data":{"store_orderLicense":{"__typename":"OrderResult","orderId":"order-free","redirectUrl":null}}}""",
            "PurchaseLicense" => request.Variables.GetProperty("license").GetProperty("licenseId").GetString() == "l-1"
                && request.Variables.GetProperty("license").GetProperty("licenseType").GetString() == "purchase"
                && request.Variables.GetProperty("paymentMethod").GetString() == "defaultcard"
                && !request.Variables.GetProperty("isTrial").GetBoolean()
                ? """{"data":{"store_orderLicense":{"__typename":"OrderResult","orderId":"order-7","redirectUrl":null}}}"""
                : throw new InvalidOperationException("unexpected purchase variables"),
            "OrderStatus" => request.Variables.GetProperty("id").GetString() == "order-7"
                ? """{"data":{"store_getOrder":{"__typename":"Order","status":"completed"}}}"""
                : throw new InvalidOperationException("unexpected order id"),
            "WalletBalance" => """{"data":{"customer_walletBalance":{"__typename":"CustomerBalanceResponse","formattedValue":"$12.50","currency":"USD","amount":12.5}}}""",
            _ => throw new InvalidOperationException(request.OperationName)
        });

        var purchase = await api.PurchaseLicense.ExecuteAsync(
            new CheckoutLicenseInput { LicenseId = "l-1", LicenseType = LicenseType.Purchase, ProductType = ProductType.Plugin },
            false, CountryCode.Us, PaymentMethod.Defaultcard, "hash-1", false, Dorbeza.BraveTo.OperatingSystem.Win);
        purchase.EnsureNoErrors();
        Assert.Equal("order-7", purchase.Data!.Store_orderLicense.OrderId);

        // A zero-price licence is claimed with the Free payment method, not a card.
        var claim = await api.PurchaseLicense.ExecuteAsync(
            new CheckoutLicenseInput { LicenseId = "l-0", LicenseType = LicenseType.Purchase, ProductType = ProductType.Plugin },
            false, CountryCode.Us, PaymentMethod.Free, "hash-2", false, Dorbeza.BraveTo.OperatingSystem.Win);
        claim.EnsureNoErrors();
        Assert.Equal("order-free", claim.Data!.Store_orderLicense.OrderId);

        // The id comes from the first purchase's result (order-7), so the status arm only answers
        // if it round-trips unchanged.
        var order = await api.OrderStatus.ExecuteAsync(purchase.Data.Store_orderLicense.OrderId!);
        order.EnsureNoErrors();
        Assert.Equal(OrderStatus.Completed, order.Data!.Store_getOrder!.Status);

        var balance = await api.WalletBalance.ExecuteAsync("en-US", CountryCode.Us);
        balance.EnsureNoErrors();
        Assert.Equal("$12.50", balance.Data!.Customer_walletBalance!.FormattedValue);
        Assert.Equal(CurrencyCode.Usd, balance.Data.Customer_walletBalance.Currency);
        // 12.5 is exactly representable as a double, so exact equality holds with no tolerance.
        Assert.Equal(12.5, balance.Data.Customer_walletBalance.Amount);
    }
}
