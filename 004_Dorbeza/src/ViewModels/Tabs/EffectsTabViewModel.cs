/*
 * Fills the effects tab with sections from its data source and then loads them. The first
 * LoadedCommand run builds Sections and passes the base class item commands to the data source,
 * while later runs call RefreshContentIfNeeded instead. In both cases each section's LoadCommand
 * runs concurrently, and LastUpdated takes the UTC time once all of them finish.
 */
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using Dorbeza.Client.Common.Services;
using Dorbeza.Client.Common.ViewModels;
using Dorbeza.Common.Services;
using Dorbeza.Sources.Tabs;

namespace Dorbeza.ViewModels.Tabs
{
    public class EffectsTabViewModel : Dorbeza.Client.Common.ViewModels.SectionBaseViewModel
    {
        private readonly IEffectsTabDataSource _effectsDataSourceService;

        public override AsyncRelayCommand LoadedCommand { get; }

        public override AsyncRelayCommand RefreshCommand { get; }

        public EffectsTabViewModel(
            IEffectsTabDataSource effectsTabDataSource,
            IDialogService dialogService,
            IDispatcherService dispatcherService,
            INavigationService navigationService,
            DorbezaBackgroundService dorbezaBackgroundService,
            ItemManager itemManager,
            ZalraVexStateManager zalraVexStateManager)
            : base(
                dialogService,
                dispatcherService,
                navigationService,
                dorbezaBackgroundService,
                itemManager,
                zalraVexStateManager)
        {
            _effectsDataSourceService = effectsTabDataSource;

            LoadedCommand = new AsyncRelayCommand(
                async () =>
                {
                    // IsLoaded tells a first visit, which builds the section list, apart from a
                    // return to the tab, which keeps the sections it has.
                    if (IsLoaded)
                    {
                        await RefreshContentIfNeeded();
                    }
                    else
                    {
                        try
                        {
                            Sections.Clear();

                            // Each cast throws InvalidCastException if the base command is not an
                            // AsyncRelayCommand<object>.
                            foreach (var item in _effectsDataSourceService.GetData(
                                (AsyncRelayCommand<object>)ItemClickedCommand,
                                (AsyncRelayCommand<object>)ItemInvokedCommand,
                                (AsyncRelayCommand<object>)ItemAlternateInvokedCommand))
                            {
                                Sections.Add(item);
                            }
                        }
                        finally
                        {
                            // Set in finally, so even if GetData throws, later runs take the
                            // IsLoaded branch and don't build the list again.
                            IsLoaded = true;
                        }
                    }

                    // If any section's load fails, WhenAll faults and LastUpdated keeps its old
                    // value.
                    await Task.WhenAll(Sections.Select(x => x.LoadCommand).Select(x => x.ExecuteAsync(null)));

                    LastUpdated = System.DateTime.UtcNow;
                });

            RefreshCommand = new AsyncRelayCommand(
                async () =>
                {
                    // Skips the IsLoaded check and runs every section's RefreshCommand in
                    // parallel; LastUpdated moves only if all succeed.
                    await Task.WhenAll(Sections.Select(x => x.RefreshCommand).Select(x => x.ExecuteAsync(null)));

                    LastUpdated = System.DateTime.UtcNow;
                });
        }
    }
}
