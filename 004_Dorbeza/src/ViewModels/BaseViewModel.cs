/*
 * Base for page view models: activation subscribes to item-state events and user-state messages
 * and reports the page to analytics, and deactivation unsubscribes from both. Item-state events
 * are sent to the UI thread and then to a virtual hook that derived classes override.
 * RefreshContentIfNeeded runs the RefreshCommand that derived classes supply, but only after a
 * load has set IsLoaded and LastUpdated.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Dorbeza.BraveTo;
using Dorbeza.Helpers;
using Dorbeza.Models;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Dorbeza.ViewModels.Tabs;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace Dorbeza.ViewModels;

public abstract partial class BaseViewModel : ObservableRecipient
{
    protected readonly ILogger _logger;
    protected readonly WindowsDispatcherService _dispatcherService;
    protected readonly ZalraVexStateManager _zalraVexStateManager;

    /// <summary>
    /// The cancel command cancels, disposes and clears this source, so a second cancel does
    /// nothing.
    /// </summary>
    protected CancellationTokenSource? _cts;

    public BaseViewModel(ILogger logger, WindowsDispatcherService dispatcherService, ZalraVexStateManager zalraVexStateManager)
    {
        _logger = logger;
        _dispatcherService = dispatcherService;
        _zalraVexStateManager = zalraVexStateManager;
    }

    [ObservableProperty]
    private bool _isLoading;

    [ObservableProperty]
    private bool _isLoaded;

    [ObservableProperty]
    private DateTime? _lastUpdated;

    [ObservableProperty]
    private ErrorInfo? _errorInfo;

    /// <summary>
    /// Init-only, so each derived class must set it; refresh checks and currency changes execute
    /// it.
    /// </summary>
    public AsyncRelayCommand RefreshCommand { get; protected init; }

    /// <summary>
    /// One slot, so only one caller holds the lock at a time.
    /// </summary>
    protected readonly SemaphoreSlim _pageLock = new(1, 1);

    /// <summary>
    /// If this differs from the current cached currency, RefreshContentIfNeeded forces a refresh.
    /// </summary>
    protected CurrencyCode? _cachedCurrency;

    [RelayCommand]
    void OnCancel()
    {
        _cts?.Cancel();
        _cts?.Dispose();
        _cts = null;
    }

    [RequiresUnreferencedCode("See base class")]
    [RequiresDynamicCode("See base class")]
    protected override void OnActivated()
    {
        base.OnActivated();
        RefreshAllItemStates();
        _zalraVexStateManager.ItemStateChanged += ZalraVexStateManager_ItemStateChanged;

        // The check stops a repeat activation from registering twice, which would throw.
        if (!WeakReferenceMessenger.Default.IsRegistered<UserStateChangedMessage>(this))
            WeakReferenceMessenger.Default.Register<BaseViewModel, UserStateChangedMessage>(this, (sender, message) => sender.UserStateChanged(message.Reason));

        // Only the listed page types are reported to analytics; any other type yields null and is
        // skipped.
        var page = this switch
        {
            AppsViewModel => AppPage.Apps,
            ElementsViewModel => AppPage.Elements,
            HomeViewModel => AppPage.Home,
            LibraryViewModel => AppPage.Library,
            NotificationsViewModel => AppPage.Notifications,
            PluginsViewModel => AppPage.Plugins,
            DorbezaSoundsViewModel => AppPage.Sounds,
            _ => (AppPage?)null
        };

        if (page is not null)
            AnalyticsManager.Instance.AppPageSwitch(page.Value);
    }

    protected override void OnDeactivated()
    {
        base.OnDeactivated();
        WeakReferenceMessenger.Default.Unregister<UserStateChangedMessage>(this);
        _zalraVexStateManager.ItemStateChanged -= ZalraVexStateManager_ItemStateChanged;
    }

    private void ZalraVexStateManager_ItemStateChanged(object? sender, ZalraVexStateManager.ItemStateChangedEventArgs e)
    {
        // The event can arrive on any thread, so the hook runs through the dispatcher service on
        // the UI thread.
        AsyncUtil.RunAsyncVoid(async () =>
        {
            await _dispatcherService.RunOnUIThreadAsync(() =>
            {
                // A missing state falls back to ItemState.Default.
                ItemStateChanged(e.Id, _zalraVexStateManager.GetItemState(e.Id) ?? ItemState.Default());
            });
        });
    }

    public async Task RefreshContentIfNeeded()
    {
        if (!IsLoaded)
            return;

        if (LastUpdated is null)
            return;

        // make sure hub user state currency remains upto date
        if (CurrencyHelper.GetCurrentCachedCurrency() != _cachedCurrency)
        {
            await RefreshCommand.ExecuteAsync(null);
            return;
        }

        // refresh content if the refresh interval has passed
        if (!(LastUpdated >= DateTime.UtcNow.Subtract(Constants.MainContentRefreshTimespan)))
        {
            // For example, with a five-minute timespan, content last updated six minutes ago is
            // older than the cutoff and is refreshed.
            await RefreshCommand.ExecuteAsync(null);
        }
    }

    protected virtual void ItemStateChanged(CosmosID id, ItemState state) { }

    protected virtual void UserStateChanged(UserStateChangedReason reason)
    {
        // Only a currency change triggers a refresh, and Execute does not wait for it to finish.
        if (reason == UserStateChangedReason.CurrencyChanged)
            RefreshCommand.Execute(null);
    }

    protected virtual void RefreshAllItemStates() { }
}
