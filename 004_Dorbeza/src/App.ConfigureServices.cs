/*
 * Builds the app's dependency-injection container in one pass. Logging goes to NLog, configured
 * for Constants.LogPath, and to Sentry. The named HttpClients get a base address, which Setting
 * lets an environment variable override, and most of them get retry policies. Services, view
 * models and modals are registered either as singletons or as transients that are created anew on
 * each resolve. Each interface registered through a factory forwards to its concrete singleton, so
 * the interface and the class resolve to one shared instance.
 */
using Dorbeza.Client.Common.Services;
using Dorbeza.Common.Services;
using Dorbeza.Helpers;
using Dorbeza.Interop;
using Dorbeza.Services;
using Dorbeza.ViewModels;
using Dorbeza.ViewModels.Elements;
using Dorbeza.ViewModels.Modals;
using Dorbeza.ViewModels.Tabs;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using NLog.Extensions.Logging;
using ToolbarViewModel = Dorbeza.Controls.Toolbar.Toolbar.ToolbarViewModel;

namespace Dorbeza;

public partial class App
{
    /// <summary>
    /// Environment settings that point the GraphQL clients at other endpoints (for example a
    /// catalogue stand-in on 127.0.0.1); without them the constants are used.
    /// </summary>
    public const string BraveToApiUrlSetting = "DORBEZA_BRAVETO_API_URL";
    public const string CosmosApiUrlSetting = "DORBEZA_COSMOS_API_URL";

    /// <summary>
    /// The app's container: logging (NLog into Constants.LogPath, plus Sentry), the named
    /// HttpClients with the retry policies, the BraveTo and Cosmos GraphQL clients, and the
    /// services, view models and modals that the window, views and view models resolve.
    /// </summary>
    private static ServiceProvider ConfigureServices()
    {
        var services = new ServiceCollection();

        // ClearProviders drops the default providers, so only NLog and Sentry receive entries, and
        // the Debug minimum filters out Trace messages.
        services.AddLogging(builder =>
        {
            builder.ClearProviders();
            builder.SetMinimumLevel(LogLevel.Debug);
            builder.AddNLog(LogConfig.GetConfig(Constants.LogPath));
            builder.AddSentryLogger();
        });

        // The configure callback runs each time a "BraveToApi" client is created. The
        // Authorization header therefore carries the token AccountManager holds at that moment. A
        // null or empty token fails the { Length: > 0 } pattern and leaves the request without the
        // header.
        services.AddHttpClient("BraveToApi", (sp, client) =>
            {
                // new Uri throws on a malformed or relative value, so a bad
                // DORBEZA_BRAVETO_API_URL surfaces when this client is created, not at startup.
                client.BaseAddress = new Uri(Setting(BraveToApiUrlSetting, Constants.BraveToApiUrl));
                // Customer operations (licences, wallet, purchases) go as the signed-in user: the
                // account's token rides on each request.
                if (sp.GetRequiredService<AccountManager>().AccessToken is { Length: > 0 } token)
                {
                    client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);
                }
            })
            .ApplyRetryPolicies();
        // The Cosmos client sends no Authorization header and uses the fallback in
        // Dorbeza.Common.Constants, not the app's Constants.
        services.AddHttpClient("CosmosApi", client => client.BaseAddress = new Uri(Setting(CosmosApiUrlSetting, Dorbeza.Common.Constants.CosmosApiUrl)))
            .ApplyRetryPolicies();
        // The two clients named after their consumers get no base address, so those services must
        // pass absolute URIs. The upload client is given no retry policies here.
        services.AddHttpClient(nameof(ContentCacheManager)).ApplyRetryPolicies();
        services.AddHttpClient(nameof(CosmosUploadService));
        services.AddBraveToApi();
        services.AddCosmosApi();

        // Services
        services.AddSingleton<Dorbeza.Services.SettingsService>();
        services.AddSingleton<WindowsDispatcherService>();
        // The factory returns the WindowsDispatcherService instance itself.
        // AddSingleton<IDispatcherService, WindowsDispatcherService>() would build a second,
        // separate instance instead. The same pattern is used for dialogs, navigation, IAppManager
        // and the common ElementsService.
        services.AddSingleton<IDispatcherService>(sp => sp.GetRequiredService<WindowsDispatcherService>());
        services.AddSingleton<WindowsDialogService>();
        services.AddSingleton<IDialogService>(sp => sp.GetRequiredService<WindowsDialogService>());
        // NavigationService is registered as a separate singleton. INavigationService resolves to
        // WindowsNavigationService, not to NavigationService.
        services.AddSingleton<NavigationService>();
        services.AddSingleton<WindowsNavigationService>();
        services.AddSingleton<INavigationService>(sp => sp.GetRequiredService<WindowsNavigationService>());
        // Registered by interface only, so WindowsThemeService and WindowsStartupService cannot be
        // resolved by their concrete types. StartupService is a separate singleton of its own.
        services.AddSingleton<IThemeService, WindowsThemeService>();
        services.AddSingleton<IStartupService, WindowsStartupService>();
        services.AddSingleton<StartupService>();
        services.AddSingleton<ZalraVexLogging>();
        services.AddSingleton<Dorbeza.Services.ZalraVexStateManager>();
        services.AddSingleton<ZalraVexDownloader>();
        services.AddSingleton<SdkManager>();
        services.AddSingleton<DorbezaUpdaterIPC>();
        services.AddSingleton<AccountManager>();
        services.AddSingleton<AnalyticsManager>();
        services.AddSingleton<AppManager>();
        services.AddSingleton<IAppManager>(sp => sp.GetRequiredService<AppManager>());
        services.AddSingleton<Dorbeza.Services.ItemManager>();
        services.AddSingleton<Dorbeza.Services.UpdateManager>();
        services.AddSingleton<NotificationManager>();
        services.AddSingleton<MemoryCacheManager>();
        services.AddSingleton<ContentCacheManager>();
        services.AddSingleton<CosmosUploadService>();
        services.AddSingleton<ProductResolver>();
        services.AddSingleton<AudioPlaybackManager>();
        services.AddSingleton<Dorbeza.Services.ElementsService>();
        // Callers that ask for the common ElementsService get the same app-level
        // Dorbeza.Services.ElementsService instance.
        services.AddSingleton<Dorbeza.Client.Common.Services.ElementsService>(sp => sp.GetRequiredService<Dorbeza.Services.ElementsService>());
        services.AddSingleton<ElementsPlayerService>();
        // Element sources hold their own filter and paging, so each view model gets its own.
        services.AddTransient<Dorbeza.Sources.ElementsDataSource>();
        services.AddTransient<Dorbeza.Sources.Elements.ElementsDataSource>();
        services.AddTransient<Dorbeza.Sources.Elements.FavoriteElementsDataSource>();

        // View models: the main view and its tabs live as long as the window.
        services.AddSingleton<MainViewModel>();
        services.AddSingleton<ToolbarViewModel>();
        services.AddSingleton<HomeViewModel>();
        services.AddSingleton<AppsViewModel>();
        services.AddSingleton<PluginsViewModel>();
        services.AddSingleton<DorbezaSoundsViewModel>();
        services.AddSingleton<ElementsViewModel>();
        services.AddSingleton<NotificationsViewModel>();
        services.AddSingleton<LibraryViewModel>();
        services.AddSingleton<SettingsViewModel>();
        // Page-level view models are transient, so each resolve starts from fresh state, and
        // nothing carries over from an earlier visit.
        services.AddTransient<SearchViewModel>();
        services.AddTransient<ProductDetailViewModel>();
        services.AddTransient<ElementPackDetailViewModel>();
        services.AddTransient<DynamicProductsViewModel>();
        services.AddTransient<ElementCategoriesListViewModel>();
        services.AddTransient<ElementResultsViewModel>();
        services.AddTransient<ElementFavoritesViewModel>();
        services.AddTransient<DebugWindow.DebugWindowViewModel>();

        // Modals
        services.AddTransient<ConfirmPurchaseModalViewModel>();
        services.AddTransient<ProductGalleryModalViewModel>();
        services.AddTransient<ProductReviewsModalViewModel>();
        services.AddTransient<SupportModalViewModel>();
        services.AddTransient<TextModalViewModel>();

        // Singletons are created on first resolve, not here. Disposing the returned provider
        // disposes the disposable services it created.
        return services.BuildServiceProvider();
    }

    private static string Setting(string name, string fallback)
    {
        var value = Environment.GetEnvironmentVariable(name);
        return string.IsNullOrEmpty(value) ? fallback : value;
    }
}
