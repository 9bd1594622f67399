/*
 * Extends the shared main view model with a command that opens settings. The navigation service is
 * not passed to the base class and is used only by that command. Each run of the command asks the
 * service to show SettingsModalViewModel with an empty parameter dictionary. The Linux navigation
 * service can show that modal only after it has been registered with RegisterModal.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Dorbeza.Client.Common.Models.Navigation;
using Dorbeza.Client.Common.Services;
using Dorbeza.Client.Common.ViewModels;
using Dorbeza.Client.Linux.ViewModels.Modals;
using Dorbeza.Common.Services;

namespace Dorbeza.Client.Linux.ViewModels;

public class LinuxMainViewModel : Dorbeza.Client.Common.ViewModels.MainViewModel
{
    public LinuxMainViewModel(
        ILogger<Dorbeza.Client.Common.ViewModels.MainViewModel> logger,
        IDialogService dialogService,
        IDispatcherService dispatcherService,
        DorbezaBackgroundService dorbezaBackgroundService,
        ZalraVexStateManager zalraVexStateManager,
        IAppManager appManager,
        UpdateManager updateManager,
        INavigationService navigationService)
        : base(logger, dialogService, dispatcherService, dorbezaBackgroundService, zalraVexStateManager, appManager,
            updateManager)
    {
        OpenSettingsModalCommand = new RelayCommand(() =>
        {
            navigationService.DisplayModal<SettingsModalViewModel>(new Dictionary<string, object>());
        });
    }

    public RelayCommand OpenSettingsModalCommand { get; }
}
