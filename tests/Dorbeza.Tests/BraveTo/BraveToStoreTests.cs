/*
 * Drives six BraveTo store operations through the fake host from Create, one per test. Each answer
 * delegate asserts the variables the client serialized and returns a single-quoted JSON answer
 * converted by Json. The test then reads typed values back from the generated result interfaces.
 * Partner and Review are shared fragments spliced into several answers, and the reviews test
 * routes two operations through one delegate by operation name.
 */
using Dorbeza.BraveTo;
using StrawberryShake;
using static Dorbeza.Tests.BraveTo.BraveToClient;

namespace Dorbeza.Tests.BraveTo;

public class BraveToStoreTests
{
    /// <summary>
    /// A JSON fragment rather than an object: it is spliced into the product answer as a property,
    /// so it carries its own key and has no braces around it.
    /// </summary>
    private const string Partner = "'partner':{'__typename':'PartnerInfo','id':'acme','name':'Acme','supportEmail':'help@acme.test'}";
    /// <summary>
    /// One complete review object, reused by the detail answer and by the review search answer; its
    /// 'like' rating maps to ProductRating.Like.
    /// </summary>
    private const string Review = "{'__typename':'ProductReview','id':'r-1','reviewTitle':'Great','reviewText':'Love it','rating':'like'," +
        "'createdDate':'2024-01-01','updatedDate':'2024-01-02','customerId':'c-1','customerName':'Ann'}";

    [Fact]
    public async Task Product_detail_maps_the_product_its_licenses_and_reviews()
    {
        var api = Create(request =>
        {
            Assert.Equal("Product", request.OperationName);
            // Variable names follow the operation's wire form, including the capitalised
            // productID; a misspelt key makes GetProperty throw.
            Assert.Equal("p-1", request.Variables.GetProperty("productID").GetString());
            Assert.Equal("plugin", request.Variables.GetProperty("productType").GetString());
            Assert.Equal("release", request.Variables.GetProperty("productVariant").GetString());
            return Json(
                "{'data':{'product':{'__typename':'ProductPlugin','coverImageUrl':'c.png','description':'A synth','iconImageUrl':'i.png','id':'p-1'," +
                Partner + ",'licenses':[{'__typename':'ProductSubscriptionLicense','id':'l-2','billingCycle':'monthly','price':{'__typename':'LicensePrices'," +
                "'basePrice':{'__typename':'LicensePrice','amount':4.99,'currency':'USD','formattedPrice':'$4.99','trialDays':7},'discountPrice':null}}]," +
                "'productVersionType':'release','title':'Synth','ratingInfo':{'__typename':'ProductRatingInfo','likesRatio':0.9}," +
                "'currentUserReview':null,'latestReviews':[" + Review + "]," +
                "'pluginAssets':[{'__typename':'PluginAssetInfo','assetType':'exe','packageFileSize':2048,'os':'win','version':'1.0'}]," +
                "'winProps':null,'macProps':null,'eula':'eula','features':['Fast'],'releaseDate':'2024-01-01','shortDescription':'Synth'," +
                "'userGuideUrl':null,'website':null,'previews':[],'whatIsNew':null}}}");
        });

        // The enum arguments arrive lowercased: ProductType.Plugin as "plugin" and
        // ProductVariant.Release as "release".
        var result = await api.Product.ExecuteAsync("p-1", ProductType.Plugin, "en-US", CountryCode.Us, ProductVariant.Release);

        result.EnsureNoErrors();
        var product = result.Data!.Product!;
        Assert.Equal("Synth", product.Title);
        Assert.Equal("help@acme.test", product.Partner.SupportEmail);
        // The licence's __typename ProductSubscriptionLicense selects the subscription interface,
        // which is the one that carries BillingCycle; a purchase licence would fail this check.
        var license = Assert.IsAssignableFrom<IProduct_Product_Licenses_ProductSubscriptionLicense>(Assert.Single(product.Licenses!));
        Assert.Equal(BillingCycle.Monthly, license.BillingCycle);
        // TrialDays is read from the base price; in this answer it is 7, while discountPrice is
        // null.
        Assert.Equal(7, license.Price!.BasePrice.TrialDays);
        Assert.Equal("Ann", Assert.Single(product.LatestReviews!)!.CustomerName);
    }

    [Fact]
    public async Task Whats_new_reads_the_app_product_text()
    {
        var api = Create(request =>
        {
            // The operation name is ZalraVexProduct but its answer field is product_getHidden; the
            // handler in Create checks that the query text starts with that operation name.
            Assert.Equal("ZalraVexProduct", request.OperationName);
            Assert.Equal("en-US", request.Variables.GetProperty("locale").GetString());
            return Json("{'data':{'product_getHidden':{'__typename':'ProductApplication','whatIsNew':'Faster downloads'}}}");
        });

        var result = await api.ZalraVexProduct.ExecuteAsync("en-US");

        result.EnsureNoErrors();
        // Product_getHidden is cast through its ProductApplication interface, the type that
        // exposes WhatIsNew.
        var app = Assert.IsAssignableFrom<IZalraVexProduct_Product_getHidden_ProductApplication>(result.Data!.Product_getHidden);
        Assert.Equal("Faster downloads", app.WhatIsNew);
    }

    [Fact]
    public async Task Product_search_sends_the_filters_and_maps_the_items()
    {
        var api = Create(request =>
        {
            Assert.Equal("ProductSearch", request.OperationName);
            Assert.Equal("synth", request.Variables.GetProperty("search").GetString());
            Assert.Equal("onlyfree", request.Variables.GetProperty("priceFilter").GetString());
            // Paging is a nested input object, so limit is read one level down; the 20 comes from
            // the PagingInput passed below.
            Assert.Equal(20, request.Variables.GetProperty("paging").GetProperty("limit").GetInt32());
            return Json(
                "{'data':{'products_search':{'__typename':'ProductsSearchResult','totalCount':1,'items':[" +
                "{'__typename':'ProductLibrary','id':'lib-1','productType':'library','partner':{'__typename':'PartnerInfo','name':'Acme'}," +
                "'licenses':[],'productVersionType':'release','iconImageUrl':'i.png','title':'Strings','latestVersion':'2.0'," +
                "'downloadSize':1.5,'coverImageUrl':'c.png','subtitle':null}]}}}");
        });

        // The null arguments are filters the handler does not check; only search, price filter and
        // paging are asserted. ProductSearchPriceFilter.Onlyfree is expected on the wire as
        // "onlyfree".
        var result = await api.ProductSearch.ExecuteAsync("synth", null, null, ProductSearchPriceFilter.Onlyfree, "en-US", null,
            Dorbeza.BraveTo.OperatingSystem.Win, new PagingInput { Limit = 20, Offset = 0 }, null);

        result.EnsureNoErrors();
        // TotalCount comes from the answer's own count field, not from counting items, although
        // both are 1 here.
        Assert.Equal(1, result.Data!.Products_search.TotalCount);
        var library = Assert.IsAssignableFrom<IProductSearch_Products_search_Items_ProductLibrary>(Assert.Single(result.Data.Products_search.Items));
        Assert.Equal("Strings", library.Title);
        Assert.Equal("2.0", library.LatestVersion);
    }

    [Fact]
    public async Task Reviews_are_listed_and_a_new_one_is_submitted()
    {
        // Any other operation, or a submit whose rating or title differs, throws inside the
        // handler and fails that call.
        var api = Create(request => request.OperationName switch
        {
            "ProductReviews" => Json("{'data':{'productReviews_search':{'__typename':'ProductReviewsSearchResult','items':[" + Review + "]}}}"),
            "SubmitProductReview" => request.Variables.GetProperty("rating").GetString() == "like"
                && request.Variables.GetProperty("review").GetProperty("title").GetString() == "Great"
                ? Json("{'data':{'productReviews_submit':true}}")
                : throw new InvalidOperationException("unexpected review variables"),
            _ => throw new InvalidOperationException(request.OperationName)
        });

        var reviews = await api.ProductReviews.ExecuteAsync("p-1");
        reviews.EnsureNoErrors();
        var review = Assert.Single(reviews.Data!.ProductReviews_search.Items);
        Assert.Equal(ProductRating.Like, review.Rating);
        Assert.Equal("Love it", review.ReviewText);

        // The review text travels as a nested input, so the handler reads review.title; the rating
        // Like is sent as "like".
        var submitted = await api.SubmitProductReview.ExecuteAsync("p-1", ProductType.Plugin, ProductRating.Like,
            new ProductReviewTextInput { Title = "Great", Text = "Love it" }, "Ann");
        submitted.EnsureNoErrors();
        Assert.True(submitted.Data!.ProductReviews_submit);
    }

    [Fact]
    public async Task Support_request_sends_the_message_and_reads_the_status()
    {
        var api = Create(request =>
        {
            Assert.Equal("AskSupport", request.OperationName);
            Assert.Contains("help_askSupport", request.Query);
            Assert.Equal("It crashes", request.Variables.GetProperty("message").GetString());
            Assert.Equal("p-1", request.Variables.GetProperty("optionalProduct").GetProperty("productId").GetString());
            // attachmentFilePaths is a JSON array, and the test checks only its first element.
            Assert.Equal("log.txt", request.Variables.GetProperty("attachmentFilePaths")[0].GetString());
            return Json("{'data':{'help_askSupport':{'__typename':'AskSupportResult','status':'success'}}}");
        });

        // The fourth argument is passed as null! and is not checked; the product reference goes
        // out as optionalProduct with its productId.
        var result = await api.AskSupport.ExecuteAsync("It crashes",
            new SystemInfoInput { SystemId = "system-1", Os = "Windows", Hub = "1.0", Product = "Synth", Timestamp = "now", DebugFilePath = "debug.zip" },
            new ProductRefInput { ProductId = "p-1", ProductType = ProductType.Plugin }, null!, new[] { "log.txt" });

        result.EnsureNoErrors();
        Assert.Equal(HelpStatus.Success, result.Data!.Help_askSupport.Status);
    }

    [Fact]
    public async Task Element_search_sends_the_filter_and_maps_elements_and_facets()
    {
        var api = Create(request =>
        {
            Assert.Equal("SearchElements", request.OperationName);
            // Filter and order are nested input objects; Title in the order input arrives as
            // "title", and Direction is not checked.
            Assert.Equal("drums", request.Variables.GetProperty("filter").GetProperty("category").GetString());
            Assert.Equal("title", request.Variables.GetProperty("orderBy").GetProperty("field").GetString());
            return Json(
                "{'data':{'elements_search':{'__typename':'ElementsSearchResult'," +
                "'genres':[{'__typename':'ElementGenre','elementsCount':4,'genre':'House'}],'instruments':[],'tags':[],'totalCount':1," +
                "'items':[{'__typename':'Element','id':'e-1','title':'Kick','bpm':120,'musicalKey':{'__typename':'ElementMusicalKey','mode':'minor','root':'A'}," +
                "'audioFileRefreshUrl':'a.ogg','opusFileUrl':'a.opus','waveFormAsciiString':'..','duration':1.5," +
                "'pack':{'__typename':'ProductElementPack','id':'pack-1','iconImageUrl':'i.png','title':'Beats'," +
                "'partner':{'__typename':'PartnerInfo','id':'acme','name':'Acme'}," +
                "'singleElementPrice':{'__typename':'CountryPrice','amount':0.99,'currency':'USD','formattedPrice':'$0.99'}}}]}}}");
        });

        var result = await api.SearchElements.ExecuteAsync(
            new ElementSearchFilterInput { Category = "drums" },
            new ElementSearchOrderByInput { Field = ElementSearchOrderByField.Title, Direction = OrderDirection.Asc },
            new PagingInput { Limit = 50, Offset = 0 }, "en-US", CountryCode.Us);

        result.EnsureNoErrors();
        var search = result.Data!.Elements_search!;
        // The genre facet's elementsCount of 4 differs from the totalCount of 1, so this check
        // reads the facet itself and not the item count.
        Assert.Equal(4, Assert.Single(search.Genres).ElementsCount);
        var element = Assert.Single(search.Items);
        Assert.Equal("Kick", element.Title);
        // The musical key's root string 'A' maps to MusicalKeyRoot.A; the key object is nullable,
        // hence the dereference.
        Assert.Equal(MusicalKeyRoot.A, element.MusicalKey!.Root);
        // Pack comes from a nested ProductElementPack object inside the element.
        Assert.Equal("Beats", element.Pack.Title);
    }
}
