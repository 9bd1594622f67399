/*
 * Tests the generated StrawberryShake Cosmos operations through CosmosClient, whose callback sees
 * each request's operation name, query text and variables and returns a canned JSON reply. The
 * query tests assert the variables each operation sends and how the reply maps into typed results,
 * including enums, nulls and nested lists. A theory covers every analytics mutation with one
 * shared check of the name, the query kind, the os and systemId variables and the returned flag.
 */
using System.Text.Json;
using Dorbeza.Cosmos;
using StrawberryShake;
using OperatingSystem = Dorbeza.Cosmos.OperatingSystem;

namespace Dorbeza.Tests.Cosmos;

public class CosmosApiTests
{
    /// <summary>
    /// A single application whose Windows app has no beta version and a latest version of type EXE;
    /// the test reads these back as null and WinApplicationType.Exe.
    /// </summary>
    private const string ApplicationsReply = """
        {"data":{"applications":[{"__typename":"Application","id":"app1","name":"Studio","isHidden":false,"isHero":true,
          "description":"d","imageUrl":"http://127.0.0.1/i.png","imageMirrorUrls":["http://127.0.0.1/m.png"],
          "heroImageUrl":null,"heroImageMirrorUrls":[],"heroText":null,
          "windowsApp":{"__typename":"WindowsApplication","applicationId":"app1","MSIXPackageID":"pkg","isMicrosoftStoreApp":false,
            "latestBetaVersion":null,
            "latestVersion":{"__typename":"WindowsAppVersion","id":"v1","applicationId":"app1","versionFull":"1.2.3.4",
              "buildFileMusedownloadUrl":"http://127.0.0.1/s.exe","createdDate":"2026-01-02","appType":"EXE","installArgs":"/quiet"}}}]}}
        """;

    /// <summary>
    /// Checks the operation name and that the query text begins with the query keyword followed by
    /// that name, so a mutation or a renamed operation fails, then returns the reply unchanged.
    /// </summary>
    private static string Answer(CosmosClient.GraphQLRequest request, string operationName, string reply)
    {
        Assert.Equal(operationName, request.OperationName);
        Assert.StartsWith("query " + operationName, request.Query);
        return reply;
    }

    [Fact]
    public async Task Applications_sends_the_locale_and_maps_the_windows_app()
    {
        // A new client per test, so the callback's assertions apply only to that test's request.
        var client = new CosmosClient(r =>
        {
            // The locale argument passed to ExecuteAsync must arrive as the locale variable.
            Assert.Equal("en", r.Variables.GetProperty("locale").GetString());
            return Answer(r, "Applications", ApplicationsReply);
        });

        var result = await client.Api.Applications.ExecuteAsync("en");

        // EnsureNoErrors throws if the result carries GraphQL errors, so the mapping asserts below
        // run only on a result without errors.
        result.EnsureNoErrors();
        var app = Assert.Single(result.Data!.Applications);
        Assert.Equal("Studio", app.Name);
        Assert.True(app.IsHero);
        Assert.Equal("pkg", app.WindowsApp.MSIXPackageID);
        Assert.Null(app.WindowsApp.LatestBetaVersion);
        Assert.Equal("1.2.3.4", app.WindowsApp.LatestVersion!.VersionFull);
        Assert.Equal(WinApplicationType.Exe, app.WindowsApp.LatestVersion.AppType);
    }

    [Fact]
    public async Task SearchBundles_sends_the_inputs_and_maps_bundle_items()
    {
        var client = new CosmosClient(r =>
        {
            // Only the limit set on PagingInput appears in the raw JSON of paging.
            Assert.Equal("""{"limit":5}""", r.Variables.GetProperty("paging").GetRawText());
            // The null filter must be sent as a JSON null, because GetProperty throws if the
            // variable is left out.
            Assert.Equal(JsonValueKind.Null, r.Variables.GetProperty("filter").ValueKind);
            Assert.Equal("de", r.Variables.GetProperty("locale").GetString());
            return Answer(r, "SearchBundles", """
                {"data":{"bundles_search":{"__typename":"BundlesSearchResult","items":[{"__typename":"Bundle","id":"b1","title":"Starter",
                  "description":null,"isHero":null,"heroText":null,"imageUrl":null,"imageMirrorUrls":null,"heroImageUrl":null,
                  "heroImageMirrorUrls":null,"updatedDate":"2026-03-01",
                  "items":[{"__typename":"BundleItem","itemId":"app1","itemType":"application"},{"__typename":"BundleItem","itemId":"lib1","itemType":"library"}]}]}}}
                """);
        });

        // The first two arguments are null; the paging input and the locale follow.
        var result = await client.Api.SearchBundles.ExecuteAsync(null!, null!, new PagingInput { Limit = 5 }, "de");

        result.EnsureNoErrors();
        var bundle = Assert.Single(result.Data!.Bundles_search.Items);
        Assert.Equal("Starter", bundle.Title);
        // The lowercase itemType strings in the reply map to BundleItemType values, in reply
        // order.
        Assert.Equal(new[] { BundleItemType.Application, BundleItemType.Library }, bundle.Items.Select(i => i.ItemType));
        Assert.Equal("lib1", bundle.Items[1].ItemId);
    }

    [Fact]
    public async Task SearchEffects_sends_the_filter_and_maps_both_versions()
    {
        var client = new CosmosClient(r =>
        {
            // The filter carries only the ids set on EffectFilterInput.
            Assert.Equal("""{"ids":["fx1"]}""", r.Variables.GetProperty("filter").GetRawText());
            return Answer(r, "SearchEffects", """
                {"data":{"effects_search":{"__typename":"EffectsSearchResult","items":[{"__typename":"Effect","id":"fx1","title":"Reverb",
                  "imageUrl":null,"imageMirrorUrls":[],"updatedDate":"2026-02-01",
                  "latestReleasedVersion":{"__typename":"EffectVersion","id":"ev1","effectId":"fx1","status":"released","description":null,
                    "version":"2.0.0","updatedDate":"2026-02-01","winResourcesMusedownloadUrl":"http://127.0.0.1/fx.zip"},
                  "latestBetaVersion":{"__typename":"EffectVersion","id":"ev2","effectId":"fx1","status":"beta","description":"b",
                    "version":"2.1.0","updatedDate":"2026-02-02","winResourcesMusedownloadUrl":null}}]}}}
                """);
        });

        // The filter is the first argument here, so its ids appear under the filter variable
        // checked above.
        var result = await client.Api.SearchEffects.ExecuteAsync(new EffectFilterInput { Ids = new[] { "fx1" } }, null!, null!, "en");

        result.EnsureNoErrors();
        var effect = Assert.Single(result.Data!.Effects_search.Items);
        Assert.Equal("Reverb", effect.Title);
        // The status string released maps to EffectVersionStatus.Released, and the beta version is
        // mapped separately even though its download URL is null.
        Assert.Equal(EffectVersionStatus.Released, effect.LatestReleasedVersion!.Status);
        Assert.Equal("http://127.0.0.1/fx.zip", effect.LatestReleasedVersion.WinResourcesMusedownloadUrl);
        Assert.Equal("2.1.0", effect.LatestBetaVersion!.Version);
    }

    [Fact]
    public async Task SearchLibraries_sends_the_order_and_maps_versions_with_instruments()
    {
        var client = new CosmosClient(r =>
        {
            // Field Updateddate must be sent as updatedDate, and OrderDirection.Desc as desc.
            Assert.Equal("""{"field":"updatedDate","direction":"desc"}""", r.Variables.GetProperty("orderBy").GetRawText());
            return Answer(r, "SearchLibraries", """
                {"data":{"libraries_search":{"__typename":"LibrariesSearchResult","totalCount":1,"items":[{"__typename":"Library","id":"lib1",
                  "title":"Strings","isHero":false,"heroText":null,"imageUrl":null,"imageMirrorUrls":[],"logoImageUrl":null,
                  "logoImageMirrorUrls":[],"heroImageUrl":null,"heroImageMirrorUrls":[],"updatedDate":"2026-01-05","latestBetaVersion":null,
                  "latestReleasedVersion":{"__typename":"LibraryVersion","id":"lv1","libraryId":"lib1","status":"released","overview":null,
                    "version":"1.0","releaseDate":"2026-01-01","updatedDate":"2026-01-05","partner":null,"partnerWebsite":null,
                    "demos":[{"__typename":"LibraryDemo","title":"Demo","type":"audio","featured":true,"url":"http://127.0.0.1/d.mp3"}],
                    "features":["legato"],
                    "instruments":[{"__typename":"Instrument","id":7,"name":"Violin","directoryPath":"violin","category":"strings","abbreviation":"vln"}],
                    "packageMusedownloadUrl":"http://127.0.0.1/lib.zip",
                    "genre":{"__typename":"LibraryGenre","id":"g1","title":"Orchestral","imageUrl":null,"imageMirrorUrls":[]},
                    "downloadSize":1.5,"packageFileSize":null}}]}}}
                """);
        });

        var result = await client.Api.SearchLibraries.ExecuteAsync(
            null!,
            new LibrariesSearchOrderByInput { Field = LibrariesSearchOrderByField.Updateddate, Direction = OrderDirection.Desc },
            null!,
            "en");

        result.EnsureNoErrors();
        Assert.Equal(1, result.Data!.Libraries_search.TotalCount);
        // Assert.Single both checks that there is exactly one item and returns it for the nested
        // checks.
        var version = Assert.Single(result.Data.Libraries_search.Items).LatestReleasedVersion!;
        Assert.Equal(LibraryVersionStatus.Released, version.Status);
        Assert.Equal("Violin", Assert.Single(version.Instruments).Name);
        Assert.True(Assert.Single(version.Demos).Featured);
        Assert.Equal("Orchestral", version.Genre.Title);
        // The fractional downloadSize of 1.5 is read back unchanged.
        Assert.Equal(1.5, version.DownloadSize);
    }

    /// <summary>
    /// Each row holds the operation name, a variable that must be non-null for that event, the
    /// result field the fake reply sets to true, and a delegate. The delegate runs the mutation
    /// with systemId sys and OperatingSystem.Linux and returns that field.
    /// </summary>
    public static TheoryData<string, string, string, Func<ICosmosApi, Task<bool?>>> AnalyticsEvents => new()
    {
        { "AnalyticsAppLaunch", "numProductsInstalled", "analyticsEvents_track_appLaunched", async api =>
            Flag(await api.AnalyticsAppLaunch.ExecuteAsync("sys", "1.0", OperatingSystem.Linux, "6.1", "en", null, null, 3))?.AnalyticsEvents_track_appLaunched },
        { "AnalyticsAppClose", "timeSinceOpen", "analyticsEvents_track_appClose", async api =>
            Flag(await api.AnalyticsAppClose.ExecuteAsync("sys", "1.0", OperatingSystem.Linux, "6.1", "en", null, null, 3))?.AnalyticsEvents_track_appClose },
        { "AnalyticsAppForegrounded", "systemId", "analyticsEvents_track_appForegrounded", async api =>
            Flag(await api.AnalyticsAppForegrounded.ExecuteAsync("sys", "1.0", OperatingSystem.Linux, "6.1", "en", null, null))?.AnalyticsEvents_track_appForegrounded },
        { "AnalyticsAppBackgrounded", "timeSinceForeground", "analyticsEvents_track_appBackgrounded", async api =>
            Flag(await api.AnalyticsAppBackgrounded.ExecuteAsync("sys", "1.0", OperatingSystem.Linux, "6.1", "en", null, null, 3))?.AnalyticsEvents_track_appBackgrounded },
        { "AnalyticsAppSettingsChange", "settingValue", "analyticsEvents_track_appSettingsChange", async api =>
            Flag(await api.AnalyticsAppSettingsChange.ExecuteAsync("sys", "1.0", OperatingSystem.Linux, "6.1", "en", null, null, "theme", "dark"))?.AnalyticsEvents_track_appSettingsChange },
        { "AnalyticsProductViewPage", "productType", "analyticsEvents_track_productPageView", async api =>
            Flag(await api.AnalyticsProductViewPage.ExecuteAsync("sys", "1.0", OperatingSystem.Linux, "6.1", "en", null, null, "p1", ProductType.Library, "1.0"))?.AnalyticsEvents_track_productPageView },
        { "AnalyticsProductClosePage", "timeSinceViewStart", "analyticsEvents_track_productClosePage", async api =>
            Flag(await api.AnalyticsProductClosePage.ExecuteAsync("sys", "1.0", OperatingSystem.Linux, "6.1", "en", null, null, "p1", ProductType.Library, "1.0", 3))?.AnalyticsEvents_track_productClosePage },
    };

    /// <summary>
    /// Throws through EnsureNoErrors when the result has errors and otherwise returns the data,
    /// which the rows then read with null-propagation.
    /// </summary>
    private static T? Flag<T>(IOperationResult<T> result) where T : class
    {
        result.EnsureNoErrors();
        return result.Data;
    }

    [Theory]
    [MemberData(nameof(AnalyticsEvents))]
    public async Task Analytics_mutations_send_the_event_and_read_the_flag(
        string operationName, string eventVariable, string resultField, Func<ICosmosApi, Task<bool?>> send)
    {
        var client = new CosmosClient(r =>
        {
            Assert.Equal(operationName, r.OperationName);
            // Mutations must start with the mutation keyword, unlike the query check in Answer.
            Assert.StartsWith("mutation " + operationName, r.Query);
            // OperatingSystem.Linux is expected to be sent as the lowercase string linux.
            Assert.Equal("linux", r.Variables.GetProperty("os").GetString());
            Assert.Equal("sys", r.Variables.GetProperty("systemId").GetString());
            // The event-specific variable must be present and not null; GetProperty throws if it
            // is absent.
            Assert.NotEqual(JsonValueKind.Null, r.Variables.GetProperty(eventVariable).ValueKind);
            // The reply sets only the row's result field, so a delegate that reads another field
            // would get null and fail the assertion below.
            return "{\"data\":{\"" + resultField + "\":true}}";
        });

        // The delegate returns the flag read from the reply, so true means the mutation ran,
        // returned no errors and mapped the field.
        Assert.True(await send(client.Api));
    }
}
