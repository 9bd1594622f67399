/*
 * Backs the home tab by fetching home-page sections from the API on a worker thread, converting
 * them into section objects, and deciding from a local setting whether to show the first-run card.
 * It mirrors the signed-in account's marketing preference into a toggle. A toggle change made by
 * the user is sent to the account manager and reported with a toast, while changes the code makes
 * itself are kept from being sent by a flag. Login and marketing-banner state are recomputed on
 * activation and whenever the user state changes.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Sections;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Windows.Storage;

namespace Dorbeza.ViewModels.Tabs;

public partial class HomeViewModel : SectionBaseViewModel
{
    private readonly IBraveToApi _cosmosApi;
    private readonly SettingsService _settingsService;
    private readonly AccountManager _accountManager;

    /// <summary>
    /// Set only around code-driven assignments of IsMarketingOptedIn, so the change handler does
    /// not send that value back to the account manager.
    /// </summary>
    private bool _blockLiveUpdates = false;

    public bool ShowBannerItems => ShowFirstRunExperience || ShowMarketingBanner;

    [ObservableProperty, NotifyPropertyChangedFor(nameof(ShowBannerItems))]
    private bool _showFirstRunExperience;

    [ObservableProperty, NotifyPropertyChangedFor(nameof(ShowBannerItems))]
    private bool _showMarketingBanner;

    [ObservableProperty]
    private bool _isMarketingOptedIn;

    /// <summary>
    /// Runs after the toggle changes, and is also called directly when the banner is dismissed.
    /// </summary>
    partial void OnIsMarketingOptedInChanged(bool oldValue, bool newValue)
    {
        if (_blockLiveUpdates)
            return;
        AsyncUtil.RunAsyncVoid(async () =>
        {
            var result = await _accountManager.UpdateMarketingPreferenceAsync(newValue ? MarketingPreference.OptedIn : MarketingPreference.OptedOut);
            if (result is ErrorResult er)
            {
                // Writes the backing field rather than the property, so the toggle goes back to
                // the stored preference without running this handler again; the notification is
                // then raised by hand.
                _isMarketingOptedIn = _accountManager.User?.MarketingPreference == MarketingPreference.OptedIn;
                OnPropertyChanged(nameof(IsMarketingOptedIn));
                WeakReferenceMessenger.Default.Send(new InformationToastMessage(er.Message, L.Localized("Failed to update preference"), Severity: InfoBarSeverity.Error));
            }
            else
            {
                WeakReferenceMessenger.Default.Send(new InformationToastMessage(L.Localized("Preference Updated"), null, Severity: InfoBarSeverity.Success));
            }
            // Recomputed after both success and failure, so the banner shows only while the stored
            // preference is still Unset.
            ShowMarketingBanner = _accountManager.User?.MarketingPreference == MarketingPreference.Unset;
        });
    }

    [ObservableProperty]
    private bool _isLoggedIn;

    public HomeViewModel(IBraveToApi cosmosApi, SettingsService settingsService, WindowsDispatcherService dispatcherService,
        ZalraVexStateManager zalraVexStateManager, ILogger<HomeViewModel> logger, AccountManager accountManager) : base(logger, dispatcherService, zalraVexStateManager)
    {
        _cosmosApi = cosmosApi;
        _settingsService = settingsService;
        _accountManager = accountManager;
    }

    protected override async Task LoadAsync(CancellationToken cancellationToken)
    {
        // Emptied before the request, so sections from an earlier load are not shown next to the
        // new ones.
        Sections.Clear();
        var result = await Task.Run(async () =>
        {
            return await _cosmosApi.HomePage.ExecuteAsync(_settingsService.AppLanguage, L.SystemCountry, Dorbeza.BraveTo.OperatingSystem.Win, cancellationToken);
        });
        // Errors are checked before Data is read, and a null Data leaves the list empty.
        result.EnsureNoErrors();
        if (result.Data is null)
            return;

        // Entries whose conversion yields null are dropped, which is why the null-forgiving
        // operator is used on the next line.
        var newSections = result.Data.Product_pages_configuration.HomePageSections.Select(x => CosmosSection.From(x)).Where(x => x != null).ToList();
        Sections.AddRange(newSections!);
        // The card stays hidden only if the stored value is the boolean true; a missing key or a
        // value of another type shows it.
        if (ApplicationData.Current.LocalSettings.Values.TryGetValue("FIRST_RUN", out var firstRun) && firstRun is true)
            ShowFirstRunExperience = false;
        else
            ShowFirstRunExperience = true;
    }

    [RequiresUnreferencedCode("See base class")]
    [RequiresDynamicCode("See base class")]
    protected override void OnActivated()
    {
        base.OnActivated();
        UpdateBannerVisibility();
    }

    protected override void UserStateChanged(UserStateChangedReason reason)
    {
        base.UserStateChanged(reason);
        UpdateBannerVisibility();
    }

    private void UpdateBannerVisibility()
    {
        IsLoggedIn = _accountManager.IsLoggedIn;
        if (_accountManager.IsLoggedIn)
        {
            _blockLiveUpdates = true;
            // Assigned with the flag set, so syncing from the account sends no update back.
            IsMarketingOptedIn = _accountManager.User?.MarketingPreference == MarketingPreference.OptedIn;
            _blockLiveUpdates = false;
            ShowMarketingBanner = _accountManager.User?.MarketingPreference == MarketingPreference.Unset;
        }
        else
        {
            _blockLiveUpdates = true;
            // When logged out, the toggle is cleared and the banner is hidden whatever the stored
            // preference is.
            IsMarketingOptedIn = false;
            _blockLiveUpdates = false;
            ShowMarketingBanner = false;
        }
    }

    [RelayCommand]
    private void OnStartFirstRunExperience()
    {
        ShowFirstRunExperience = false;
        // The same flag that LoadAsync reads, so the card stays hidden on later loads.
        ApplicationData.Current.LocalSettings.Values["FIRST_RUN"] = true;
        FirstRunManager.Run();
    }

    [RelayCommand]
    private void OnSignInRequest()
    {
        _accountManager.StartLogin();
    }

    [RelayCommand]
    private void OnDismissFirstRunExperience()
    {
        ShowFirstRunExperience = false;
        ApplicationData.Current.LocalSettings.Values["FIRST_RUN"] = true;
    }

    [RelayCommand]
    private void OnDismissMarketingBanner()
    {
        // If the toggle is off, an opt-out is sent through the handler, so the dismissed
        // preference is recorded as OptedOut rather than left Unset.
        if (!IsMarketingOptedIn)
            OnIsMarketingOptedInChanged(false, false);
        ShowMarketingBanner = false;
    }
}
