/*
 * Loads a page's sections by running one GraphQL query on the thread pool, with the app language,
 * the system country and Windows as inputs. Each returned section is converted with
 * CosmosSection.From, and the non-null results are added to Sections.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Models.Sections;
using Dorbeza.Services;
using StrawberryShake;

namespace Dorbeza.ViewModels.Tabs;

public class DorbezaSoundsViewModel : SectionBaseViewModel
{
    private readonly IBraveToApi _cosmosApi;
    private readonly SettingsService _settingsService;

    public DorbezaSoundsViewModel(IBraveToApi cosmosApi, SettingsService settingsService, WindowsDispatcherService dispatcherService, ZalraVexStateManager zalraVexStateManager, ILogger<DorbezaSoundsViewModel> logger) :
        base(logger, dispatcherService, zalraVexStateManager)
    {
        _cosmosApi = cosmosApi;
        _settingsService = settingsService;
    }

    protected override async Task LoadAsync(CancellationToken cancellationToken)
    {
        Sections.Clear();

        // The cancellation token is passed through to the query, so cancelling the load also
        // reaches the request.
        var result = await Task.Run(async () =>
        {
            return await _cosmosApi!.DorbezaSoundsPage.ExecuteAsync(
                _settingsService!.AppLanguage,
                L.SystemCountry,
                BraveTo.OperatingSystem.Win,
                cancellationToken);
        });

        // This throws when the response carries GraphQL errors. Because Sections was cleared
        // first, a failed query leaves it empty rather than partly filled.
        result.EnsureNoErrors();

        // A response with no data is treated as an empty page, not as an error.
        if (result.Data == null)
        {
            return;
        }

        var libraryPageSections = result.Data.Product_pages_configuration.LibrariesPageSections
            .Select(x => CosmosSection.From(x))
            .Where(x => x != null)
            .ToList();

        Sections.AddRange(libraryPageSections, null);
    }
}
