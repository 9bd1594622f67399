/*
 * Turns the results of UpdateManager's update check into the notifications tab's list and into the
 * app's own "what's new" text. A check alerts on error, rebuilds Notifications with one
 * ProductUpdateNotification per outdated product, and gives each its action button state from the
 * state manager. If the app itself is updating, it then fetches the release text from the API.
 * Item state changes from the base class are passed on to matching notifications' buttons. While
 * the view model is active it listens to UpdateManager so ShowNoNotificationsStatus is raised
 * again when the update flags change.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Dorbeza.BraveTo;
using Dorbeza.Helpers;
using Dorbeza.Models;
using Dorbeza.Models.Notifications;
using Dorbeza.Models.Sections;
using Dorbeza.Services;

namespace Dorbeza.ViewModels.Tabs;

public partial class NotificationsViewModel : BaseViewModel
{
    private readonly WindowsDialogService _dialogService;
    private readonly IBraveToApi _cosmosApi;
    private readonly SettingsService _settingsService;
    public UpdateManager UpdateManager { get; }

    /// <summary>
    /// Computed on read and raises no change itself, so each place that changes Notifications or
    /// either flag raises it by hand. For example, not checking, not updating and zero
    /// notifications gives true.
    /// </summary>
    public bool ShowNoNotificationsStatus => !UpdateManager.IsCheckingForUpdates && !UpdateManager.IsZalraVexUpdating && Notifications.Count == 0;

    public ObservableCollection<BaseNotification> Notifications { get; } = [];

    [ObservableProperty] 
    private string _zalraVexWhatsNew = "-";

    public NotificationsViewModel(
        WindowsDialogService dialogService,
        UpdateManager updateManager,
        WindowsDispatcherService dispatcherService,
        ZalraVexStateManager zalraVexStateManager,
        ILogger<NotificationsViewModel> logger,
        IBraveToApi cosmosApi,
        SettingsService settingsService) : base(logger, dispatcherService, zalraVexStateManager)
    {
        _dialogService = dialogService;
        UpdateManager = updateManager;
        _cosmosApi = cosmosApi;
        _settingsService = settingsService;
        // Refresh runs the same update check as the check command and then also refreshes the
        // cached currency.
        RefreshCommand = new AsyncRelayCommand(OnRefreshAsync);
    }

    [RequiresUnreferencedCode("See base class")]
    [RequiresDynamicCode("See base class")]
    protected override void OnActivated()
    {
        base.OnActivated();
        // Paired with the unsubscribe in OnDeactivated so UpdateManager stops calling into this
        // view model once it is deactivated.
        UpdateManager.PropertyChanged += UpdateManager_PropertyChanged;
    }

    protected override void OnDeactivated()
    {
        base.OnDeactivated();
        UpdateManager.PropertyChanged -= UpdateManager_PropertyChanged;
    }

    protected override void ItemStateChanged(CosmosID id, ItemState state)
    {
        base.ItemStateChanged(id, state);

        // Only update notifications for the product whose state changed are touched, and a
        // notification without button data is skipped.
        foreach (var update in Notifications.OfType<ProductUpdateNotification>().Where(x => x.ProductInfo.Id == id))
        {
            update.ActionButtonData?.UpdateState(state);
        }
    }

    protected override void RefreshAllItemStates()
    {
        base.RefreshAllItemStates();

        foreach (var update in Notifications.OfType<ProductUpdateNotification>())
        {
            // Reads the current state again for every update notification instead of waiting for
            // individual change events.
            update.ActionButtonData?.UpdateState(_zalraVexStateManager.GetItemState(update.ProductInfo.Id));
        }
    }

    [RelayCommand]
    private async Task OnCheckForUpdatesAsync(CancellationToken cancellationToken)
    {
        // An error result only shows an alert, and the list is still rebuilt from whatever
        // OutdatedProducts holds.
        if (await UpdateManager.CheckForUpdatesAsync(cancellationToken: cancellationToken) is ErrorResult error)
            await _dialogService.AlertQueuedAsync(error.Message, L.Localized("updateCheckFailed"));

        // The list is rebuilt from scratch, and the release text goes back to the generic message
        // so text from an earlier check does not linger.
        Notifications.Clear();
        ZalraVexWhatsNew = L.Localized("New update available.");

        // Raised after clearing so the empty state can show while the list is being refilled.
        OnPropertyChanged(nameof(ShowNoNotificationsStatus));

        foreach (var product in UpdateManager.OutdatedProducts)
        {
            var update = new ProductUpdateNotification(product.ProductInfo, product.WhatsNew)
            {
                ActionButtonData = new ActionButtonProductData(product.ProductInfo, App.Current.Services)
            };

            // Sets the button state right away so it shows the current install state before any
            // later state change event arrives.
            update.ActionButtonData.UpdateState(_zalraVexStateManager.GetItemState(product.ProductInfo.Id));
            Notifications.Add(update);
        }

        if (UpdateManager.IsZalraVexUpdating)
        {
            try
            {
                // The API query runs on the thread pool, and any failure in the query or the error
                // check leaves the generic message set above.
                var response = await Task.Run(async () =>
                    await _cosmosApi.ZalraVexProduct.ExecuteAsync(_settingsService.AppLanguage, cancellationToken));
                response.EnsureNoErrors();

                // Falls back to a localized generic message when there is no data or the hidden
                // product is not a product application.
                ZalraVexWhatsNew = (response.Data?.Product_getHidden as
                    IZalraVexProduct_Product_getHidden_ProductApplication)?.WhatIsNew ?? L.Localized(L.Localized("New update available."));
            }
            catch (Exception)
            {
                // ignored
            }
        }
        
        // Raised again once the list is filled and the release text has been fetched.
        OnPropertyChanged(nameof(ShowNoNotificationsStatus));
    }

    [RelayCommand]
    private async Task OnUpdateZalraVexAsync()
    {
        // An error result from applying the pending update is shown as a queued alert, and nothing
        // else changes.
        if (await UpdateManager.ApplyPendingZalraVexUpdateAsync() is ErrorResult error)
            await _dialogService.AlertQueuedAsync(error.Message, L.Localized("Unable to update ZalraVex"));
    }

    private async Task OnRefreshAsync(CancellationToken cancellationToken)
    {
        await OnCheckForUpdatesAsync(cancellationToken);
        _cachedCurrency = CurrencyHelper.GetCurrentCachedCurrency();
    }

    private void UpdateManager_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // These two flags are the only UpdateManager properties that ShowNoNotificationsStatus
        // depends on.
        if (e.PropertyName == nameof(UpdateManager.IsZalraVexUpdating) ||
            e.PropertyName == nameof(UpdateManager.IsCheckingForUpdates))
        {
            OnPropertyChanged(nameof(ShowNoNotificationsStatus));
        }
    }
}
