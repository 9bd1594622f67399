/*
 * Fills the home tab's sections from IHomeTabDataSource on first load, passing in the base class's
 * item commands, then loads every section concurrently; later loads only refresh once content is
 * stale.
 */
using CommunityToolkit.Mvvm.Input;
using Dorbeza.Client.Common.Services;
using Dorbeza.Client.Common.Sources.Tabs;
using Dorbeza.Common.Services;

namespace Dorbeza.Client.Common.ViewModels.Tabs;

public class HomeTabViewModel : SectionBaseViewModel
{
    private readonly IHomeTabDataSource _homeDataSourceService;

    public override AsyncRelayCommand LoadedCommand { get; }
    public override AsyncRelayCommand RefreshCommand { get; }

    public HomeTabViewModel(IHomeTabDataSource homeDataSourceService, IDialogService dialogService, IDispatcherService dispatcherService, INavigationService navigationService, DorbezaBackgroundService dorbezaBackgroundService, ItemManager itemManager, ZalraVexStateManager zalraVexStateManager)
        : base(dialogService, dispatcherService, navigationService, dorbezaBackgroundService, itemManager, zalraVexStateManager)
    {
        _homeDataSourceService = homeDataSourceService;

        LoadedCommand = new AsyncRelayCommand(async () =>
        {
            // After the first run every load goes to the staleness check instead of rebuilding
            // Sections.
            if (IsLoaded)
            {
                await RefreshContentIfNeeded();
                return;
            }

            try
            {
                Sections.Clear();

                foreach (var item in _homeDataSourceService.GetData(ItemClickedCommand, ItemInvokedCommand, ItemAlternateInvokedCommand))
                {
                    Sections.Add(item);
                }
            }
            finally
            {
                // Set in finally, so if GetData throws the view model still counts as loaded;
                // LastUpdated stays null, and later loads return from RefreshContentIfNeeded
                // without retrying.
                IsLoaded = true;
            }

            // LastUpdated is stamped only after every section finishes; a failing load skips the
            // stamp.
            await Task.WhenAll(Sections
                .Select(x => x.LoadCommand)
                .Select(x => x.ExecuteAsync(null)));

            LastUpdated = DateTime.UtcNow;
        });

        // Refreshes the existing sections in place without asking the data source again; with no
        // sections the time is simply updated.
        RefreshCommand = new AsyncRelayCommand(async () =>
        {
            await Task.WhenAll(Sections
                .Select(x => x.RefreshCommand)
                .Select(x => x.ExecuteAsync(null)));

            LastUpdated = DateTime.UtcNow;
        });
    }
}
