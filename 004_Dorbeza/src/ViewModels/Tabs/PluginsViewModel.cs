/*
 * Loads the plugins page sections from the API. Each load clears the current sections and then
 * queries the plugins page with the app language, the system country and Windows as the platform.
 * The response goes through EnsureNoErrors before its data is read. Each configured section is
 * converted with CosmosSection.From, and null results are dropped.
 */
using Microsoft.Extensions.Logging;
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Models.Sections;
using Dorbeza.Services;

namespace Dorbeza.ViewModels.Tabs;

public class PluginsViewModel : SectionBaseViewModel
{
    private readonly IBraveToApi _cosmosApi;
    private readonly SettingsService _settingsService;

    public PluginsViewModel(
        IBraveToApi cosmosApi,
        SettingsService settingsService,
        WindowsDispatcherService dispatcherService,
        ZalraVexStateManager zalraVexStateManager,
        ILogger<PluginsViewModel> logger) : base(logger, dispatcherService, zalraVexStateManager)
    {
        _cosmosApi = cosmosApi;
        _settingsService = settingsService;
    }

    protected override async Task LoadAsync(CancellationToken cancellationToken)
    {
        Sections.Clear();

        var response = await Task.Run(async () => await _cosmosApi.PluginsPage.ExecuteAsync(
            _settingsService.AppLanguage,
            L.SystemCountry,
            Dorbeza.BraveTo.OperatingSystem.Win, cancellationToken));

        response.EnsureNoErrors();

        // With no data the sections stay empty, because they were already cleared above.
        if (response.Data == null) return;

        var sections = response.Data.Product_pages_configuration.PluginsPageSections
            .Select(x => CosmosSection.From(x)).Where(x => x is not null).ToList();

        Sections.AddRange(sections);
    }
}
