/*
 * Holds state for the main window: the unsupported-region flag, the header logo chosen by theme,
 * routing of search input, and a startup update check. It takes app theme, information dialog and
 * user state messages as an ObservableRecipient. The constructor calls the theme handler once so
 * the logo is set before any message arrives. Handlers that touch the UI or query the account run
 * through the dispatcher on the UI thread.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Models;
using Dorbeza.Common.Models;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Dorbeza.Views;
using CommunityToolkit.Mvvm.Messaging;

namespace Dorbeza.ViewModels;

public partial class MainViewModel : ObservableRecipient, IRecipient<AppThemeChangedMessage>, IRecipient<InformationDialogMessage>, IRecipient<UserStateChangedMessage>
{
    private readonly WindowsDialogService _dialogService;
    private readonly WindowsDispatcherService _dispatcherService;
    private readonly ILogger<MainViewModel> _logger;
    private readonly NavigationService _navigationService;
    private readonly SettingsService _settingsService;
    private readonly AccountManager _accountManager;

    [ObservableProperty]
    private bool _isUnsupportedRegion;

    [ObservableProperty]
    private string? _headerLogoSource;

    public UpdateManager UpdateManager { get; }

    public bool IsBeta { get; }

    public MainViewModel(WindowsDialogService dialogService, WindowsDispatcherService dispatcherService, ILogger<MainViewModel> logger, NavigationService navigationService, UpdateManager updateManager, SettingsService settingsService, AccountManager accountManager)
    {
        _dialogService = dialogService;
        _dispatcherService = dispatcherService;
        _logger = logger;
        _navigationService = navigationService;
        _settingsService = settingsService;
        _accountManager = accountManager;
        UpdateManager = updateManager;

        // Setting the logo at construction means HeaderLogoSource is not null before the first
        // theme change.
        this.Receive(new AppThemeChangedMessage());
    }

    [RelayCommand]
    private async Task OnLoadAsync(CancellationToken cancellationToken)
    {
        // The region check runs before the update check. An update failure reported as an
        // ErrorResult is only logged, so startup goes on.
        IsUnsupportedRegion = await _accountManager.IsUnsupportedRegionAsync();

        // Check for updates
        if (await UpdateManager.CheckForUpdatesAsync(true, cancellationToken) is ErrorResult er)
        {
            _logger.LogWarning("Unable to check for updates on startup: {Message}", er.Message);
        }
    }

    [RelayCommand]
    private void OnTeachingTipNext()
    {
        FirstRunManager.Next();
    }

    [RelayCommand]
    private void OnSearchInvoked(string? searchText)
    {
        // When the page on screen is already the search page, its term is changed and it is
        // refreshed in place. Otherwise the app navigates to a new SearchView with the text.
        if (App.Current.DorbezaWindow?.Content is MainView mv && mv.CurrentContentPageDataContext is SearchViewModel svm)
        {
            svm.SearchTerm = searchText;
            svm.RefreshCommand.Execute(null);
        }
        else
        {
            _navigationService.NavigateTo<SearchView>(searchText, null);
        }
    }

    public void Receive(AppThemeChangedMessage message)
    {
        // A dark theme gets the light logo and any other theme gets the dark one, so the logo
        // stands out from the background.
        if (_settingsService.Theme.ToSystemTheme() == SystemTheme.Dark)
        {
            HeaderLogoSource = "/Assets/Images/HubLogo_Light.svg";
        }
        else
        {
            HeaderLogoSource = "/Assets/Images/HubLogo_Dark.svg";
        }
    }

    public void Receive(InformationDialogMessage message)
    {
        // The alert is shown on the UI thread through the dialog service's queue, so dialogs
        // coming in at the same time are queued.
        AsyncUtil.RunAsyncVoid(async () => await _dispatcherService.RunOnUIThreadAsync(async () => await _dialogService.AlertQueuedAsync(message.Message, message.Title)));
    }

    public void Receive(UserStateChangedMessage message)
    {
        // Wallet updates and failed logins skip the region query. Every other reason, such as a
        // login or logout, re-checks whether the region is supported.
        if (message.Reason is UserStateChangedReason.WalletUpdated or UserStateChangedReason.LoginFailed)
        {
            return;
        }

        AsyncUtil.RunAsyncVoid(async () =>
        {
            await _dispatcherService.RunOnUIThreadAsync(async () => IsUnsupportedRegion = await _accountManager.IsUnsupportedRegionAsync());
        });
    }
}
