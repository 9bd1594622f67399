/*
 * Builds one dependency-injection container holding the client's view models and services. The
 * platform interfaces resolve to a single PlatformFakes object, and the named CosmosApi and
 * ImageManager HTTP clients are answered by CatalogueHandler and ImageHostHandler. Tests set the
 * libraries or mirror images the handlers serve, resolve services through Get, and read back the
 * recorded operations, requests and alerts. The constructor deletes the request and image cache
 * folders, so every harness starts with nothing cached.
 */
using System.Collections.Concurrent;
using System.Net;
using System.Text;
using System.Text.Json;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Client.Common.Models.Navigation;
using Dorbeza.Client.Common.Services;
using Dorbeza.Client.Common.Sources.Tabs;
using Dorbeza.Client.Common.ViewModels;
using Dorbeza.Client.Common.ViewModels.Tabs;
using Dorbeza.Common;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace Dorbeza.Tests.ClientCommon;

/// <summary>
/// 005's client classes registered in one container the way a client composes them, with the
/// platform services (dialogs, UI thread, navigation, theme, startup) as small recording fakes and
/// the catalogue and image hosts answered by in-memory HTTP handlers.
/// </summary>
public sealed class ClientHarness : IDisposable
{
    /// <summary>The image host; its primary paths fail and its mirror paths serve (one host, so one ping time).</summary>
    public const string ImageHost = "http://127.0.0.1:9/";

    /// <summary>
    /// Built once in the constructor and disposed with the harness. The services this constructor
    /// adds itself are singletons, so each Get for one of them returns the same instance.
    /// </summary>
    private readonly ServiceProvider _services;

    /// <summary>
    /// These objects are created with the harness, and the HTTP registrations hand back these same
    /// instances, so whatever a test adds or reads here is what the clients see.
    /// </summary>
    public PlatformFakes Platform { get; } = new();
    public CatalogueHandler Catalogue { get; } = new();
    public ImageHostHandler Images { get; } = new();

    public ClientHarness()
    {
        var services = new ServiceCollection();
        // An open generic registration: any ILogger<T> resolves to a NullLogger<T>, which discards
        // output.
        services.AddSingleton(typeof(ILogger<>), typeof(NullLogger<>));
        services.AddHttpClient("CosmosApi", c => c.BaseAddress = new Uri("http://127.0.0.1:9/graphql"))
            .ConfigurePrimaryHttpMessageHandler(() => Catalogue);
        services.AddHttpClient("ImageManager").ConfigurePrimaryHttpMessageHandler(() => Images);
        services.AddCosmosApi();

        // Five interfaces map to the one Platform object, so an alert raised through
        // IDialogService lands in the same Alerts queue a test reads.
        services.AddSingleton<IDialogService>(Platform);
        services.AddSingleton<IDispatcherService>(Platform);
        services.AddSingleton<INavigationService>(Platform);
        services.AddSingleton<IThemeService>(Platform);
        services.AddSingleton<IStartupService>(Platform);
        services.AddSingleton<IAppManager, LinuxAppManager>();

        services.AddSingleton<ZalraVexStateManager>();
        services.AddSingleton<CommonSettingsService>();
        services.AddSingleton<UserSettingsService>();
        services.AddSingleton<DorbezaBackgroundService>();
        services.AddSingleton<ImageManager>();
        services.AddSingleton<ItemManager>();
        services.AddSingleton<UpdateManager>();
        services.AddSingleton<IHomeTabDataSource, HomeTabDataSource>();
        services.AddSingleton<MainViewModel>();
        services.AddSingleton<HomeTabViewModel>();
        services.AddSingleton<SettingsTabViewModel>();
        _services = services.BuildServiceProvider();

        // Cached catalogue answers and images from an earlier run would hide the requests.
        foreach (var cache in new[] { Constants.RequestsCachePath, Constants.ImagesCachePath })
        {
            // Directory.Delete throws on a missing folder, hence the check; the true flag removes
            // the contents recursively.
            if (Directory.Exists(cache))
                Directory.Delete(cache, true);
        }
    }

    /// <summary>
    /// Throws if the type is not registered, rather than returning null.
    /// </summary>
    public T Get<T>() where T : notnull => _services.GetRequiredService<T>();

    /// <summary>Polls until the condition holds (the pipe and the engine report asynchronously).</summary>
    public static void WaitUntil(Func<bool> condition, string what, int timeoutMilliseconds = 20000)
    {
        // The condition is checked before any sleep, so one that already holds returns at once.
        // Otherwise it is polled every 20 ms, about 1000 times under the default 20000 ms, and the
        // calling thread is blocked throughout.
        var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMilliseconds);
        while (!condition())
        {
            if (DateTime.UtcNow > deadline)
                throw new TimeoutException("Timed out waiting for " + what);
            Thread.Sleep(20);
        }
    }

    /// <summary>
    /// Disposing the provider also disposes the disposable singletons it created.
    /// </summary>
    public void Dispose() => _services.Dispose();
}

/// <summary>
/// The platform services a client supplies: the UI thread is the calling thread, dialogs are
/// recorded (prompts answer yes), navigation and startup calls are recorded.
/// </summary>
public sealed class PlatformFakes : IDialogService, IDispatcherService, INavigationService, IThemeService, IStartupService
{
    /// <summary>
    /// Each alert is stored as title, colon, message, so title "Error" with message "x" becomes
    /// "Error: x". A concurrent queue lets alerts arrive from any thread.
    /// </summary>
    public ConcurrentQueue<string> Alerts { get; } = new();

    public Task AlertQueuedAsync(string message, string title)
    {
        Alerts.Enqueue(title + ": " + message);
        return Task.CompletedTask;
    }

    /// <summary>
    /// Every prompt is answered yes; the file picker returns an empty string and the folder picker
    /// returns null.
    /// </summary>
    public Task<bool> PromptQueuedAsync(string question, string title) => Task.FromResult(true);
    public Task<string> PickFileAsync() => Task.FromResult(string.Empty);
    public Task<string?> PickFolderAsync() => Task.FromResult<string?>(null);

    public void SetUIThread() { }

    /// <summary>
    /// Runs the action inline on the caller's thread, so an exception from it is thrown by this
    /// call rather than carried in the returned task.
    /// </summary>
    public Task RunOnUIThreadAsync(Action action)
    {
        action();
        return Task.CompletedTask;
    }

    /// <summary>
    /// Handlers added here are dropped, so these events never reach a subscriber; the navigation
    /// and modal methods below do nothing.
    /// </summary>
    public event EventHandler<NavigationEventArgs>? NavigationRequested { add { } remove { } }
    public event EventHandler<object>? GoBackRequested { add { } remove { } }
    public void NavigateTo<T>(object parameter = null!, object extraData = null!) where T : class { }
    public void GoBack(object extraData = null!) { }
    public void RegisterModal<TVM, TV>() where TVM : ObservableRecipient, IModal where TV : IModal { }
    public void DisplayModal<TVM>(Dictionary<string, object> parameters) where TVM : ObservableRecipient, IModal { }
    public void HideCurrentModal() { }
    public Task LaunchUriAsync(Uri uri) => Task.CompletedTask;

    public SystemTheme GetSystemTheme() => SystemTheme.Light;
    public void SetAppTheme(AppTheme theme) { }

    public bool CanUserModifyStartupState() => false;
    /// <summary>
    /// Reports success without storing anything, so GetLaunchOnStartup still returns false
    /// afterwards.
    /// </summary>
    public Result SetLaunchOnStartup(bool launchOnStartup) => new SuccessResult();
    public bool GetLaunchOnStartup() => false;
    public void RestartApplication() { }
    public void QuitApplication() { }
}

/// <summary>
/// Answers the catalogue's GraphQL requests by operation name with the shapes of the catalogue
/// schema; the tests choose the libraries it lists.
/// </summary>
public sealed class CatalogueHandler : HttpMessageHandler
{
    /// <summary>
    /// Operation names in arrival order, including those answered with 400.
    /// </summary>
    public ConcurrentQueue<string> Operations { get; } = new();

    /// <summary>Library JSON objects (see <see cref="Library"/>) the library searches return.</summary>
    public List<string> Libraries { get; } = new();

    /// <summary>
    /// A triple-dollar raw string: single and double braces are literal JSON, and triple braces
    /// interpolate. Library("x", "1.0") yields id x, version id x-1.0 and a package URL ending in
    /// x.pkg. Id and version go in unescaped, so they must not contain quotes or backslashes,
    /// whereas the URLs pass through Json.
    /// </summary>
    public static string Library(string id, string version, bool isHero = false, string? imageUrl = null, string? mirrorUrl = null) =>
        $$$"""
        {"__typename":"Library","id":"{{{id}}}","title":"Library {{{id}}}","isHero":{{{(isHero ? "true" : "false")}}},"heroText":null,
         "imageUrl":{{{Json(imageUrl)}}},"imageMirrorUrls":[{{{(mirrorUrl == null ? "" : Json(mirrorUrl))}}}],
         "logoImageUrl":null,"logoImageMirrorUrls":[],"heroImageUrl":null,"heroImageMirrorUrls":[],"updatedDate":"2026-01-01T00:00:00Z",
         "latestBetaVersion":null,
         "latestReleasedVersion":{"__typename":"LibraryVersion","id":"{{{id}}}-{{{version}}}","libraryId":"{{{id}}}","status":"released",
           "overview":null,"version":"{{{version}}}","releaseDate":"2026-01-01T00:00:00Z","updatedDate":"2026-01-01T00:00:00Z",
           "partner":null,"partnerWebsite":null,"demos":[],"features":[],"instruments":[],
           "packageMusedownloadUrl":"http://127.0.0.1:9/{{{id}}}.pkg",
           "genre":{"__typename":"LibraryGenre","id":"genre","title":"Genre","imageUrl":null,"imageMirrorUrls":[]},
           "downloadSize":1000,"packageFileSize":2000}}
        """;

    /// <summary>
    /// Serialize quotes and escapes the text, and null becomes the JSON literal null.
    /// </summary>
    private static string Json(string? value) => value == null ? "null" : JsonSerializer.Serialize(value);

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        using var body = JsonDocument.Parse(await request.Content!.ReadAsStringAsync(cancellationToken));
        var operation = body.RootElement.GetProperty("operationName").GetString();
        Operations.Enqueue(operation!);

        // SearchLibraries reflects Libraries at the time of the request: two entries give an items
        // array of both with totalCount 2, and none gives an empty array with 0. Effects and
        // bundles searches always come back empty.
        var data = operation switch
        {
            "Applications" => """
                {"applications":[{"__typename":"Application","id":"app-one","name":"App One","isHidden":false,"isHero":false,
                  "description":null,"imageUrl":null,"imageMirrorUrls":[],"heroImageUrl":null,"heroImageMirrorUrls":[],"heroText":null,
                  "windowsApp":{"__typename":"WindowsApplication","applicationId":"app-one","MSIXPackageID":null,"isMicrosoftStoreApp":false,
                    "latestBetaVersion":null,"latestVersion":null},"linuxRpmApp":null}]}
                """,
            "SearchLibraries" => $$$"""{"libraries_search":{"__typename":"LibrariesSearchResult","items":[{{{string.Join(",", Libraries)}}}],"totalCount":{{{Libraries.Count}}}}}""",
            "SearchEffects" => """{"effects_search":{"__typename":"EffectsSearchResult","items":[],"totalCount":0}}""",
            "SearchBundles" => """{"bundles_search":{"__typename":"BundlesSearchResult","items":[],"totalCount":0}}""",
            _ => null
        };

        // Any operation not listed gets a 400 with no body.
        if (data == null)
            return new HttpResponseMessage(HttpStatusCode.BadRequest);

        // The chosen fragment is wrapped as the data member of a GraphQL response.
        return new HttpResponseMessage(HttpStatusCode.OK)
        {
            Content = new StringContent("{\"data\":" + data + "}", Encoding.UTF8, "application/json")
        };
    }
}

/// <summary>
/// The image host: it serves the images the tests add under /mirror/ and answers 503 for everything
/// else. Every requested URL is recorded.
/// </summary>
public sealed class ImageHostHandler : HttpMessageHandler
{
    /// <summary>
    /// Keys are URL paths alone, without host or query, such as /mirror/a.png; any path added is
    /// served, whatever its folder.
    /// </summary>
    public ConcurrentDictionary<string, byte[]> MirrorImages { get; } = new();
    public ConcurrentQueue<Uri> Requests { get; } = new();

    protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        // Each request is recorded before the lookup, so failed requests count too.
        Requests.Enqueue(request.RequestUri!);
        if (MirrorImages.TryGetValue(request.RequestUri!.AbsolutePath, out var image))
            return Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK) { Content = new ByteArrayContent(image) });

        return Task.FromResult(new HttpResponseMessage(HttpStatusCode.ServiceUnavailable));
    }
}
