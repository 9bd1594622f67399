/*
 * Shows a status bar for a multi-selection of elements, with a live total price for the IDs in
 * PurchaseIds and a purchase button that either buys at once (quick pay) or opens the wallet
 * flyout. Each change to PurchaseIds re-raises the two button-visibility properties and starts a
 * price refresh. Refreshes cancel the previous request's token and are serialised by an async
 * mutex, so only one writes FormattedPrice at a time. After a successful quick pay, a background
 * task searches the bought IDs and queues each result for download on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Models;
using Dorbeza.Models.Products.Stubs;
using StrawberryShake;
using StrawberryShake.Extensions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.UI.Xaml.Controls.Primitives;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;

namespace Dorbeza.Controls.Elements;

[ObservableObject]
public sealed partial class ElementsStatusBar : UserControl
{
    /// <summary>
    /// Resolved from the app's service container in the constructor rather than injected.
    /// </summary>
    private readonly IBraveToApi _cosmosApi;
    private readonly AccountManager _accountManager;
    private readonly SettingsService _settingsService;
    private readonly ItemManager _itemManager;
    private readonly WindowsDispatcherService _dispatcherService;

    /// <summary>
    /// Feeds DisplayPurchaseButtonQuickPayEnabled, so the quick-pay button hides while a purchase
    /// is in flight.
    /// </summary>
    [ObservableProperty] [NotifyPropertyChangedFor(nameof(DisplayPurchaseButtonQuickPayEnabled))]
    private bool _quickPayProcessing;

    /// <summary>
    /// Token for the price preview currently running; replaced at the start of every refresh.
    /// </summary>
    private CancellationTokenSource? _cts;

    /// <summary>
    /// Example: two IDs selected, quick pay on and nothing processing gives true. With no IDs, both
    /// this and the disabled variant are false.
    /// </summary>
    public bool DisplayPurchaseButtonQuickPayEnabled => PurchaseIds.Any() && QuickPayEnabled && !QuickPayProcessing;

    public bool DisplayPurchaseButtonQuickPayDisabled => PurchaseIds.Any() && !QuickPayEnabled;

    public ICommand ClearSelectionCommand
    {
        get => (ICommand)GetValue(ClearSelectionCommandProperty);
        set => SetValue(ClearSelectionCommandProperty, value);
    }

    public ICommand AddSelectedToFavoritesCommand
    {
        get => (ICommand)GetValue(AddSelectedToFavoritesCommandProperty);
        set => SetValue(AddSelectedToFavoritesCommandProperty, value);
    }

    public int SelectedItemsCount
    {
        get => (int)GetValue(SelectedItemsCountProperty);
        set => SetValue(SelectedItemsCountProperty, value);
    }

    public IEnumerable<CosmosID> PurchaseIds
    {
        get => (IEnumerable<CosmosID>)GetValue(PurchaseIdsProperty);
        set => SetValue(PurchaseIdsProperty, value);
    }

    public bool QuickPayEnabled
    {
        get => (bool)GetValue(QuickPayEnabledProperty);
        set => SetValue(QuickPayEnabledProperty, value);
    }

    /// <summary>
    /// Starts as the plain localized label and is replaced by the formatted total once a preview
    /// returns.
    /// </summary>
    [ObservableProperty] private string _formattedPrice = L.Localized("Purchase");
    /// <summary>
    /// Held for the whole body of RefreshFormattedPrice so overlapping refreshes run one after
    /// another.
    /// </summary>
    private readonly AsyncMutex _formattedPriceMutex = new();

    public ElementsStatusBar()
    {
        InitializeComponent();

        // GetRequiredService throws if a type is not registered, so construction fails rather than
        // leaving a null field.
        _cosmosApi = App.Current.Services.GetRequiredService<IBraveToApi>();
        _accountManager = App.Current.Services.GetRequiredService<AccountManager>();
        _settingsService = App.Current.Services.GetRequiredService<SettingsService>();
        _itemManager = App.Current.Services.GetRequiredService<ItemManager>();
        _dispatcherService = App.Current.Services.GetRequiredService<WindowsDispatcherService>();
    }

    private async Task RefreshFormattedPrice()
    {
        // Cancelling before waiting on the mutex lets a preview that is still running stop early.
        // Any exception that causes is caught below and shows the fallback label.
        _cts?.Cancel();
        _cts?.Dispose();
        _cts = null;
        _cts = new CancellationTokenSource();
        using (await _formattedPriceMutex.LockAsync())
            try
            {
                // Reset first so a total from the previous selection is not shown while the new
                // preview is pending.
                FormattedPrice = L.Localized("Purchase");
                var ids = PurchaseIds.Select(x => x.Id).ToList();
                // An empty selection skips the network call entirely.
                if (ids.Count == 0)
                {
                    FormattedPrice = L.Localized("Purchase");
                    return;
                }

                var result =
                    await Task.Run(async () => await _cosmosApi.PurchaseElementsPreview.ExecuteAsync(
                        L.SystemCountry, ids, _cts.Token
                    ));
                // If the response has no data, the empty wallet's formatted amount is shown
                // instead of a total.
                FormattedPrice = result.Data?.Store_checkoutElementsPreview.TotalAmount ??
                                 Wallet.Empty.FormattedAmount;
            }
            catch (Exception)
            {
                // Ignore and show fallback
                FormattedPrice = L.Localized("Purchase");
            }
    }

    /// <summary>
    /// Quick pay is used only when it is enabled and an account is logged in; otherwise the wallet
    /// flyout handles the purchase.
    /// </summary>
    private void MultiPurchaseClick(object sender, RoutedEventArgs e)
    {
        if (QuickPayEnabled && _accountManager.IsLoggedIn)
        {
            AsyncUtil.RunAsyncVoid(async () =>
            {
                var success = false;
                // IDs are copied before any await, so the purchase and the later download use the
                // same set even if the selection changes meanwhile.
                var ids = PurchaseIds.Select(x => x.Id).ToList();
                try
                {
                    QuickPayProcessing = true;
                    // A fresh Guid is passed on each click.
                    await _accountManager.PurchaseElementsAsync(ids, Guid.NewGuid());
                    success = true;
                }
                catch (Exception ex)
                {
                    WeakReferenceMessenger.Default.Send(new InformationToastMessage(
                        ex.ToErrorInfo().Message,
                        L.Localized("QuickPay purchase failed"),
                        InfoBarSeverity.Error
                    ));
                    // On failure the user is sent to the wallet flyout, anchored above the clicked
                    // button, to finish the purchase another way.
                    Toolbar.WalletFlyout.ShowAt((DependencyObject)sender, FlyoutPlacementMode.Top,
                        WalletFlyoutMode.Purchase, PurchaseIds);
                }
                finally
                {
                    // Runs on success and failure alike, so the quick-pay button always comes
                    // back.
                    QuickPayProcessing = false;
                }

                if (success)
                {
                    WeakReferenceMessenger.Default.Send(new InformationToastMessage(
                        L.Localized("QuickPay purchase successful"),
                        null,
                        InfoBarSeverity.Success
                    ));

                    // Fire-and-forget, with all errors swallowed, so a failed search or download
                    // does not change the success already reported.
                    _ = Task.Run(async () =>
                    {
                        try
                        {
                            var result = await _cosmosApi.SearchElements.ExecuteAsync(
                                new ElementSearchFilterInput { Ids = ids }, null, null,
                                _settingsService.AppLanguage, L.SystemCountry);
                            result.EnsureNoErrors();
                            // Downloads are awaited one by one on the UI thread, in the order the
                            // search returned them.
                            await _dispatcherService.RunOnUIThreadAsync(async () =>
                            {
                                foreach (var element in result.Data?.Elements_search?.Items ??
                                                        Array.Empty<ISearchElements_Elements_search_Items>())
                                    await _itemManager.DownloadProductAsync(new ElementStub((IElement)element), true, true);
                            });
                        }
                        catch
                        {
                        }
                    });
                }
            });
        }
        else
        {
            // Reached when quick pay is off or no account is logged in.
            Toolbar.WalletFlyout.ShowAt((DependencyObject)sender, FlyoutPlacementMode.Top, WalletFlyoutMode.Purchase,
                PurchaseIds);
        }
    }

    public static readonly DependencyProperty ClearSelectionCommandProperty = DependencyProperty.Register(
        nameof(ClearSelectionCommand), typeof(ICommand), typeof(ElementsStatusBar), new PropertyMetadata(null));

    public static readonly DependencyProperty AddSelectedToFavoritesCommandProperty = DependencyProperty.Register(
        nameof(AddSelectedToFavoritesCommand), typeof(ICommand), typeof(ElementsStatusBar), new PropertyMetadata(null));

    public static readonly DependencyProperty SelectedItemsCountProperty = DependencyProperty.Register(
        nameof(SelectedItemsCount), typeof(int), typeof(ElementsStatusBar), new PropertyMetadata(0));

    public static readonly DependencyProperty PurchaseIdsProperty = DependencyProperty.Register(
        nameof(PurchaseIds), typeof(IEnumerable<CosmosID>), typeof(ElementsStatusBar),
        new PropertyMetadata(Array.Empty<CosmosID>(), (s, args) =>
        {
            if (s is ElementsStatusBar statusBar)
            {
                statusBar.OnPropertyChanged(nameof(DisplayPurchaseButtonQuickPayEnabled));
                statusBar.OnPropertyChanged(nameof(DisplayPurchaseButtonQuickPayDisabled));
                // Runs without awaiting because property-changed callbacks are synchronous.
                AsyncUtil.RunAsyncVoid(async () => await statusBar.RefreshFormattedPrice());
            }
        }));

    public static readonly DependencyProperty QuickPayEnabledProperty = DependencyProperty.Register(
        nameof(QuickPayEnabled), typeof(bool), typeof(ElementsStatusBar),
        new PropertyMetadata(false, (d, args) =>
        {
            if (d is ElementsStatusBar statusBar)
            {
                // Raised by hand as well because this is a dependency property, so the
                // ObservableObject notifications do not fire for it on their own.
                statusBar.OnPropertyChanged(nameof(QuickPayEnabled));
                statusBar.OnPropertyChanged(nameof(DisplayPurchaseButtonQuickPayEnabled));
                statusBar.OnPropertyChanged(nameof(DisplayPurchaseButtonQuickPayDisabled));
            }
        }));
}
