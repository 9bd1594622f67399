/*
 * Checks that the HomePage query sends locale, country and OS, and that the client maps a nested
 * answer (section, then card, then product) onto the generated interfaces chosen by each
 * __typename.
 */
using Dorbeza.BraveTo;
using StrawberryShake;
using static Dorbeza.Tests.BraveTo.BraveToClient;

namespace Dorbeza.Tests.BraveTo;

public class BraveToPagesTests
{
    /// <summary>
    /// Written with single quotes and turned into JSON by Json when it is spliced into the home
    /// answer, so no value in it may contain an apostrophe. Its __typename of ProductPlugin is what
    /// the assignability check below relies on.
    /// </summary>
    private const string PluginProduct =
        "{'__typename':'ProductPlugin','id':'p-1','productType':'plugin'," +
        "'partner':{'__typename':'PartnerInfo','name':'Acme'},'subtitle':null," +
        "'licenses':[{'__typename':'ProductPurchaseLicense','id':'l-1','price':{'__typename':'LicensePrices'," +
        "'basePrice':{'__typename':'LicensePrice','amount':9.99,'currency':'USD','formattedPrice':'$9.99','trialDays':null}," +
        "'discountPrice':null}}]," +
        "'pluginAssets':[{'__typename':'PluginAssetInfo','assetType':'exe','version':'1.0','packageFileSize':2048}]," +
        "'winProps':null}";

    [Fact]
    public async Task Home_page_maps_sections_cards_and_products()
    {
        var api = Create(request =>
        {
            Assert.Equal("HomePage", request.OperationName);
            Assert.Contains("homePageSections", request.Query);
            Assert.Equal("en-US", request.Variables.GetProperty("locale").GetString());
            Assert.Equal("US", request.Variables.GetProperty("country").GetString());
            Assert.Equal("win", request.Variables.GetProperty("os").GetString());
            return Json(
                "{'data':{'product_pages_configuration':{'__typename':'ProductPagesConfiguration','homePageSections':[" +
                "{'__typename':'ProductPageSectionRegular','title':'New','cardStyle':'regular','isShuffled':false," +
                "'productCards':[{'__typename':'ProductCardRegular','coverImageUrl':'c.png','iconImageUrl':'i.png','title':'Synth'," +
                "'product':" + PluginProduct + "}]}]}}}");
        });

        // CountryCode.Us goes out as "US" while the OS enum goes out as "win", matching the
        // handler's checks above.
        var result = await api.HomePage.ExecuteAsync("en-US", CountryCode.Us, Dorbeza.BraveTo.OperatingSystem.Win);

        result.EnsureNoErrors();
        var section = Assert.Single(result.Data!.Product_pages_configuration.HomePageSections);
        Assert.Equal("New", section.Title);
        // IsAssignableFrom both checks the section and returns it cast to the regular-section
        // interface, which exposes CardStyle and ProductCards.
        var regular = Assert.IsAssignableFrom<IHomePage_Product_pages_configuration_HomePageSections_ProductPageSectionRegular>(section);
        Assert.Equal(ProductCardStyle.Regular, regular.CardStyle);
        var card = Assert.Single(regular.ProductCards!);
        Assert.Equal("Synth", card!.Title);
        var plugin = Assert.IsAssignableFrom<IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin>(card.Product);
        Assert.Equal("p-1", plugin.Id);
        Assert.Equal("Acme", plugin.Partner.Name);
        // The asset's "exe" string maps to PluginAssetType.Exe, and Assert.Single fails unless
        // exactly one asset came back.
        Assert.Equal(PluginAssetType.Exe, Assert.Single(plugin.PluginAssets).AssetType);
    }
}
