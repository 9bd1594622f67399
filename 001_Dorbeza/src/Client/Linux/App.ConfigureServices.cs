using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Dorbeza.Client.Linux.Helpers;
using Dorbeza.Client.Linux.Interop;
using Dorbeza.Client.Linux.Services;
using Dorbeza.Client.Linux.ViewModels;
using Dorbeza.Client.Linux.ViewModels.Modals;
using NLog.Extensions.Logging;

namespace Dorbeza.Client.Linux;

public partial class App
{
    /// <summary>
    /// Environment setting that points the catalogue client at another GraphQL endpoint (for
    /// example the catalogue stand-in on 127.0.0.1); without it the constant is used.
    /// </summary>
    public const string CosmosApiUrlSetting = "DORBEZA_COSMOS_API_URL";

    /// <summary>
    /// The app's container: logging (NLog into Constants.ClientLogPath), the named HttpClients,
    /// the catalogue client and the services, view models and modals the window resolves.
    /// </summary>
    public static IServiceProvider ConfigureServices()
    {
        var services = new ServiceCollection();

        services.AddLogging(builder =>
        {
            builder.ClearProviders();
            builder.SetMinimumLevel(LogLevel.Debug);
            builder.AddNLog(LogConfig.GetConfig(Constants.ClientLogPath));
        });

        var cosmosApiUrl = Environment.GetEnvironmentVariable(CosmosApiUrlSetting);
        services.AddHttpClient("CosmosApi", client =>
                client.BaseAddress = new Uri(string.IsNullOrEmpty(cosmosApiUrl) ? Constants.CosmosApiUrl : cosmosApiUrl))
            .ApplyRetryPolicies();
        services.AddHttpClient(nameof(ImageManager)).ApplyRetryPolicies();
        services.AddCosmosApi();

        services.AddSingleton<IThemeService, LinuxThemeService>();
        services.AddSingleton<IStartupService, LinuxStartupService>();
        services.AddSingleton<SettingsService>();
        services.AddSingleton<CommonSettingsService>();
        services.AddSingleton<LinuxNavigationService>();
        services.AddSingleton<DialogService>();
        services.AddSingleton<LinuxDispatcherService>();
        services.AddSingleton<ZalraVexLogging>();
        services.AddSingleton<ZalraVexStateManager>();
        services.AddSingleton<ZalraVexDownloader>();
        services.AddSingleton<MigrationManager>();
        services.AddSingleton<ItemManager>();
        services.AddSingleton<UpdateManager>();
        services.AddSingleton<AnalyticsManager>();
        services.AddSingleton<ImageManager>();
        services.AddSingleton<MainViewModel>();

        services.AddTransient<LibraryDetailModalViewModel>();
        services.AddTransient<SettingsModalViewModel>();

        return services.BuildServiceProvider();
    }
}
