/*
 * Shows one element stub as a card built from a templated control. It looks up its named template
 * parts, wires their events, and keeps the card's opacity, its hover visual state and the
 * visibility of its purchase, quick-pay and action buttons in step with the bound element. Setting
 * Element moves PropertyChanged subscriptions from the old stub (and its ActionButtonData) to the
 * new one, and those notifications re-run UpdateSelectionState and UpdateButtonVisibilities. The
 * template-part fields are filled in OnApplyTemplate and can stay null, so each use checks them
 * first. A purchase goes either through quick pay, with toasts and a background download, or
 * through the wallet flyout, and a drag supplies the element's file obtained from ElementsService.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.WinUI.Animations;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Animation;
using Dorbeza.Controls.Toolbar;
using Dorbeza.Converters;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Models;
using Dorbeza.Models.Products;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using System;
using System.Threading.Tasks;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Windows.Storage;
using Windows.System;
using ItemManager = Dorbeza.Services.ItemManager;

namespace Dorbeza.Controls.Elements;

[ObservableObject]
[TemplatePart(Name = RootGridName, Type = typeof(Grid))]
[TemplatePart(Name = PlaybackButtonName, Type = typeof(PlaybackButton))]
[TemplatePart(Name = PlaybackButtonHolderName, Type = typeof(Grid))]
[TemplatePart(Name = TipButtonName, Type = typeof(TipButton))]
[TemplatePart(Name = InfoButtonName, Type = typeof(Button))]
[TemplatePart(Name = PackHyperlinkName, Type = typeof(Hyperlink))]
[TemplatePart(Name = PartnerHyperlinkName, Type = typeof(Hyperlink))]
[TemplatePart(Name = PurchaseButtonName, Type = typeof(Button))]
[TemplatePart(Name = QuickPayButtonName, Type = typeof(Button))]
[TemplatePart(Name = ActionButtonName, Type = typeof(ActionButton))]
[TemplatePart(Name = InfoFlyoutItemName, Type = typeof(MenuFlyoutItem))]
[TemplatePart(Name = TipFlyoutItemName, Type = typeof(MenuFlyoutItem))]
[TemplateVisualState(Name = HiddenState, GroupName = HoveringStates)]
[TemplateVisualState(Name = ShownState, GroupName = HoveringStates)]
public sealed partial class ElementItem : Control
{
    /// <summary>
    /// Part names the template must use; GetTemplateChild looks each one up by this string, and a
    /// part that is missing or of another type leaves its field null, which disables the behaviour
    /// wired to it.
    /// </summary>
    private const string RootGridName = "Part_RootGrid";
    private const string PlaybackButtonName = "Part_PlaybackButton";
    private const string PlaybackButtonHolderName = "Part_PlaybackButtonHolder";
    private const string TipButtonName = "Part_TipButton";
    private const string InfoButtonName = "Part_InfoButton";
    private const string PackHyperlinkName = "Part_PackHyperlink";
    private const string PartnerHyperlinkName = "Part_PartnerHyperlink";
    private const string PurchaseButtonName = "Part_PurchaseButton";
    private const string QuickPayButtonName = "Part_QuickPayButton";
    private const string ActionButtonName = "Part_ActionButton";
    private const string InfoFlyoutItemName = "Part_InfoFlyoutItem";
    private const string TipFlyoutItemName = "Part_TipFlyoutItem";
    /// <summary>
    /// Visual state group whose two states are switched by pointer enter/exit and by selection
    /// changes.
    /// </summary>
    private const string HoveringStates = "HoveringStates";
    private const string HiddenState = "Hidden";
    private const string ShownState = "Shown";

    /// <summary>
    /// Changes run OnElementPropertyChanged, which moves the change subscriptions and refreshes
    /// opacity and buttons.
    /// </summary>
    public static readonly DependencyProperty ElementProperty = DependencyProperty.Register(
        nameof(Element),
        typeof(ElementStub),
        typeof(ElementItem),
        new PropertyMetadata(null, OnElementPropertyChanged));

    /// <summary>
    /// When true, an unselected card fades and hovering does not reveal its controls; selected
    /// cards stay fully visible.
    /// </summary>
    public static readonly DependencyProperty AreOtherElementsSelectedProperty = DependencyProperty.Register(
        nameof(AreOtherElementsSelected),
        typeof(bool),
        typeof(ElementItem),
        new PropertyMetadata(false, OnAreOtherElementsSelectedChanged));

    /// <summary>
    /// Quick pay changes which of the purchase and quick-pay buttons is visible, so the callback
    /// recomputes visibilities, but only for a real change.
    /// </summary>
    public static readonly DependencyProperty QuickPayEnabledProperty = DependencyProperty.Register(
        nameof(QuickPayEnabled),
        typeof(bool),
        typeof(ElementItem),
        new PropertyMetadata(false, (s, e) =>
        {
            if (s is ElementItem ctrl)
            {
                if (Equals(e.OldValue, e.NewValue))
                {
                    return;
                }

                ctrl.UpdateButtonVisibilities();
            }
        }));

    /// <summary>
    /// The ObservableObject source generator turns this into a notifying QuickPayProcessing
    /// property; it is true only while a quick-pay call is awaited and is reset in a finally block,
    /// so a failed call clears it as well.
    /// </summary>
    [ObservableProperty]
    private bool _quickPayProcessing;

    /// <summary>
    /// True only while a mouse, pen or touchpad pointer is over the card; touch input never sets
    /// it. The selection handler and the playback-holder tap read it.
    /// </summary>
    private bool _pointerInside;
    /// <summary>
    /// Template parts, null until OnApplyTemplate runs and whenever the template lacks the part.
    /// </summary>
    private Grid? _rootGrid;
    private PlaybackButton? _playbackButton;
    private Grid? _playbackButtonHolder;
    private TipButton? _tipButton;
    private Button? _infoButton;
    private Hyperlink? _packHyperlink;
    private Hyperlink? _partnerHyperlink;
    private Button? _purchaseButton;
    private Button? _quickPayButton;
    private ActionButton? _actionButton;
    private MenuFlyoutItem? _infoFlyoutItem;
    private MenuFlyoutItem? _tipFlyoutItem;

    public ElementItem()
    {
        // Makes the control use the default style keyed by this type, which supplies the template
        // read in OnApplyTemplate.
        DefaultStyleKey = typeof(ElementItem);
    }

    /// <summary>
    /// Raised whenever the bound element's IsSelected changes; a handler that sets Handled stops
    /// this card from updating its own opacity.
    /// </summary>
    public event TypedEventHandler<ElementItem, CheckedEventArgs>? CheckToggled;

    public ElementStub Element
    {
        get => (ElementStub)GetValue(ElementProperty);
        set => SetValue(ElementProperty, value);
    }

    public bool AreOtherElementsSelected
    {
        get => (bool)GetValue(AreOtherElementsSelectedProperty);
        set => SetValue(AreOtherElementsSelectedProperty, value);
    }

    public bool QuickPayEnabled
    {
        get => (bool)GetValue(QuickPayEnabledProperty);
        set => SetValue(QuickPayEnabledProperty, value);
    }

    /// <summary>
    /// Parts are fetched before Bind and the two refreshes, because those methods read the part
    /// fields and return or skip work while they are null.
    /// </summary>
    protected override void OnApplyTemplate()
    {
        _rootGrid = GetTemplateChild(RootGridName) as Grid;
        _playbackButton = GetTemplateChild(PlaybackButtonName) as PlaybackButton;
        _playbackButtonHolder = GetTemplateChild(PlaybackButtonHolderName) as Grid;
        _tipButton = GetTemplateChild(TipButtonName) as TipButton;
        _infoButton = GetTemplateChild(InfoButtonName) as Button;
        _packHyperlink = GetTemplateChild(PackHyperlinkName) as Hyperlink;
        _partnerHyperlink = GetTemplateChild(PartnerHyperlinkName) as Hyperlink;
        _purchaseButton = GetTemplateChild(PurchaseButtonName) as Button;
        _quickPayButton = GetTemplateChild(QuickPayButtonName) as Button;
        _actionButton = GetTemplateChild(ActionButtonName) as ActionButton;
        _infoFlyoutItem = GetTemplateChild(InfoFlyoutItemName) as MenuFlyoutItem;
        _tipFlyoutItem = GetTemplateChild(TipFlyoutItemName) as MenuFlyoutItem;

        Bind();
        UpdateSelectionState();
        UpdateButtonVisibilities();
    }

    /// <summary>
    /// Unbind runs first so the control-level handlers such as PointerEntered are not attached a
    /// second time when the template is applied again.
    /// </summary>
    private void Bind()
    {
        Unbind();

        // Dragging must be enabled for DragStarting to be raised.
        CanDrag = true;
        PointerEntered += ElementItem_PointerEntered;
        PointerExited += ElementItem_PointerExited;
        PreviewKeyDown += ElementItem_PreviewKeyDown;
        DragStarting += ElementItem_DragStarting;

        if (_playbackButtonHolder is not null)
        {
            _playbackButtonHolder.Tapped += PlaybackButtonHolder_Tapped;
        }

        if (_packHyperlink is not null)
        {
            _packHyperlink.Click += PackHyperlink_Click;
        }

        if (_partnerHyperlink is not null)
        {
            _partnerHyperlink.Click += PartnerHyperlink_Click;
        }

        if (_purchaseButton is not null)
        {
            // Both buttons share RequestPurchase, which chooses quick pay or the wallet flyout
            // from QuickPayEnabled and the login state at click time.
            _purchaseButton.Click += RequestPurchase;
        }

        if (_quickPayButton is not null)
        {
            _quickPayButton.Click += RequestPurchase;
        }

        if (_infoFlyoutItem is not null)
        {
            _infoFlyoutItem.Click += MenuFlyoutItem_Info_Click;
        }

        if (_tipFlyoutItem is not null)
        {
            _tipFlyoutItem.Click += MenuFlyoutItem_Tip_Click;
        }
    }

    private void Unbind()
    {
        CanDrag = false;
        PointerEntered -= ElementItem_PointerEntered;
        PointerExited -= ElementItem_PointerExited;
        PreviewKeyDown -= ElementItem_PreviewKeyDown;
        DragStarting -= ElementItem_DragStarting;

        if (_playbackButtonHolder is not null)
        {
            _playbackButtonHolder.Tapped -= PlaybackButtonHolder_Tapped;
        }

        if (_packHyperlink is not null)
        {
            _packHyperlink.Click -= PackHyperlink_Click;
        }

        if (_partnerHyperlink is not null)
        {
            _partnerHyperlink.Click -= PartnerHyperlink_Click;
        }

        if (_purchaseButton is not null)
        {
            _purchaseButton.Click -= RequestPurchase;
        }

        if (_quickPayButton is not null)
        {
            _quickPayButton.Click -= RequestPurchase;
        }

        if (_infoFlyoutItem is not null)
        {
            _infoFlyoutItem.Click -= MenuFlyoutItem_Info_Click;
        }

        if (_tipFlyoutItem is not null)
        {
            _tipFlyoutItem.Click -= MenuFlyoutItem_Tip_Click;
        }
    }

    private void ElementItem_PointerEntered(object sender, PointerRoutedEventArgs e)
    {
        // Touch is excluded, so a touch tap neither marks the pointer as inside nor shows the
        // hover state.
        if (e.Pointer.PointerDeviceType is PointerDeviceType.Mouse or PointerDeviceType.Pen or PointerDeviceType.Touchpad)
        {
            _pointerInside = true;

            // While another card is selected, hovering reveals controls only on a selected card;
            // Element is assumed to be set here.
            if (AreOtherElementsSelected == false || Element!.IsSelected)
            {
                VisualStateManager.GoToState(this, ShownState, false);
            }
        }
    }

    private void ElementItem_PointerExited(object sender, PointerRoutedEventArgs e)
    {
        _pointerInside = false;

        // Leaving always hides the controls, whatever the selection state.
        VisualStateManager.GoToState(this, HiddenState, false);
    }

    private void ElementItem_PreviewKeyDown(object sender, KeyRoutedEventArgs e)
    {
        // Space starts playback from anywhere inside the card; the key event is not marked
        // handled.
        if (e.Key == VirtualKey.Space && _playbackButton is not null)
        {
            AsyncUtil.RunAsyncVoid(async () => await _playbackButton.InvokeAsync());
        }
    }

    private void ElementItem_DragStarting(UIElement sender, DragStartingEventArgs args)
    {
        // The deferral is taken at the start of the async work, before any await, so the drag
        // waits for the file; completing it in finally releases the drag even if the download
        // throws.
        AsyncUtil.RunAsyncVoid(async () =>
        {
            var deferral = args.GetDeferral();

            // Copy tells drop targets to copy the file rather than move it.
            args.Data.RequestedOperation = DataPackageOperation.Copy;

            try
            {
                var service = App.Current.Services.GetRequiredService<ElementsService>();
                var file = await service.GetOrDownloadElementFileAsync(Element!);

                if (file is not null)
                {
                    // The file is handed over as a read-only storage item.
                    args.Data.SetStorageItems([file], true);
                }
                else
                {
                    // With no file to offer, the drag is cancelled instead of carrying an empty
                    // package.
                    args.Cancel = true;
                }
            }
            finally
            {
                deferral.Complete();
            }
        });
    }

    private void RequestPurchase(object sender, RoutedEventArgs e)
    {
        var accountManager = App.Current.Services.GetRequiredService<AccountManager>();
        var itemManager = App.Current.Services.GetRequiredService<ItemManager>();
        var dispatcherService = App.Current.Services.GetRequiredService<WindowsDispatcherService>();

        // Quick pay needs both the setting and a signed-in account; otherwise control falls
        // through to the wallet flyout at the end.
        if (QuickPayEnabled && accountManager.IsLoggedIn)
        {
            async Task Purchase()
            {
                QuickPayProcessing = true;

                try
                {
                    // A fresh Guid is created for every attempt and passed along with the single
                    // element id.
                    await accountManager.PurchaseElementsAsync([Element!.Id.Id], Guid.NewGuid());
                }
                catch (Exception ex)
                {
                    // On failure the user gets an error toast and the wallet flyout anchored on
                    // the clicked button; return skips the success path, while finally still
                    // clears QuickPayProcessing.
                    WeakReferenceMessenger.Default.Send(new InformationToastMessage(ex.ToErrorInfo().Message, "QuickPay purchase failed".Localized(), InfoBarSeverity.Error));
                    WalletFlyout.ShowAt((DependencyObject)sender, FlyoutPlacementMode.Auto, WalletFlyoutMode.Purchase, [Element!.Id]);
                    return;
                }
                finally
                {
                    QuickPayProcessing = false;
                }

                WeakReferenceMessenger.Default.Send(new InformationToastMessage("QuickPay purchase successful".Localized(),
                    null, InfoBarSeverity.Success));
                // The download is not awaited: it is queued on the thread pool and then run on the
                // UI thread, so Purchase finishes right after the success toast.
                _ = Task.Run(async () =>
                {
                    await dispatcherService.RunOnUIThreadAsync(async () =>
                    {
                        await itemManager.DownloadProductAsync(Element!);
                    });
                });
            }

            AsyncUtil.RunAsyncVoid(Purchase);
            return;
        }

        WalletFlyout.ShowAt((DependencyObject)sender, FlyoutPlacementMode.Auto, WalletFlyoutMode.Purchase, [Element!.Id]);
    }

    private void PackHyperlink_Click(Hyperlink sender, HyperlinkClickEventArgs args)
    {
        // Does nothing when the element or its command is null or the command cannot run.
        if (Element?.NavigateToPackCommand?.CanExecute(null) == true)
        {
            Element.NavigateToPackCommand.Execute(null);
        }
    }

    private void PartnerHyperlink_Click(Hyperlink sender, HyperlinkClickEventArgs args)
    {
        if (Element?.NavigateToPartnerCommand?.CanExecute(null) == true)
        {
            Element.NavigateToPartnerCommand.Execute(null);
        }
    }

    private static void OnAreOtherElementsSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is ElementItem ctrl)
        {
            ctrl.UpdateSelectionState();
        }
    }

    /// <summary>
    /// The old stub is unsubscribed first so its later changes no longer reach this card; both
    /// refreshes then run even when the new value is null, and they return early in that case.
    /// </summary>
    private static void OnElementPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is ElementItem ctrl)
        {
            if (e.OldValue is ElementStub oldElement)
            {
                oldElement.PropertyChanged -= ctrl.Element_PropertyChanged;

                if (oldElement.ActionButtonData is not null)
                {
                    oldElement.ActionButtonData.PropertyChanged -= ctrl.Element_ActionButtonData_PropertyChanged;
                }
            }

            if (e.NewValue is ElementStub newElement)
            {
                newElement.PropertyChanged += ctrl.Element_PropertyChanged;

                if (newElement.ActionButtonData is not null)
                {
                    newElement.ActionButtonData.PropertyChanged += ctrl.Element_ActionButtonData_PropertyChanged;
                }
            }

            ctrl.UpdateSelectionState();
            ctrl.UpdateButtonVisibilities();
        }
    }

    private void Element_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(ElementStub.IsSelected):
                {
                    // Handlers receive the element and may set Handled to take over the visual
                    // selection response.
                    var args = new CheckedEventArgs(Element!);
                    CheckToggled?.Invoke(this, args);
                    if (!args.Handled)
                    {
                        UpdateSelectionState();
                    }

                    // Hover state only changes in two cases: selected with the pointer inside
                    // shows, deselected with the pointer outside hides. For example, selecting
                    // with the pointer outside leaves the current state as it is.
                    if (Element!.IsSelected && _pointerInside)
                    {
                        VisualStateManager.GoToState(this, ShownState, false);
                    }

                    if (Element!.IsSelected == false && _pointerInside == false)
                    {
                        VisualStateManager.GoToState(this, HiddenState, false);
                    }

                    break;
                }
            // The property name comes from ProductStub; a licence change alters which buttons
            // apply.
            case nameof(ProductStub.License):
                {
                    UpdateButtonVisibilities();
                    break;
                }
            // When the stub gets new action-button data, this card subscribes to it so later
            // ownership changes refresh the buttons.
            case nameof(ElementStub.ActionButtonData):
                {
                    if (Element!.ActionButtonData is not null)
                    {
                        Element!.ActionButtonData.PropertyChanged += Element_ActionButtonData_PropertyChanged;
                    }

                    UpdateButtonVisibilities();
                    break;
                }
        }
    }

    private void Element_ActionButtonData_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            // Only ownership affects the buttons, so other property changes are ignored.
            case nameof(ActionButtonProductData.IsOwned):
                {
                    UpdateButtonVisibilities();
                    break;
                }
        }
    }

    private void UpdateSelectionState()
    {
        // Returns until both an element and the root grid exist; OnApplyTemplate and the Element
        // callback call it again later.
        if (Element == null || _rootGrid == null)
        {
            return;
        }

        // Fades to 0.4 over 150 ms only when this card is unselected and another is selected;
        // every other combination animates back to full opacity.
        if (AreOtherElementsSelected && Element.IsSelected == false)
        {
            AnimationBuilder.Create()
                .Opacity(0.4, duration: TimeSpan.FromMilliseconds(150), easingMode: EasingMode.EaseIn)
                .Start(_rootGrid);
        }
        else
        {
            AnimationBuilder.Create()
                .Opacity(1, duration: TimeSpan.FromMilliseconds(150))
                .Start(_rootGrid);
        }
    }

    /// <summary>
    /// Each button's visibility comes from a converter fed with ownership, licence and, for the two
    /// purchase buttons, QuickPayEnabled; missing ActionButtonData counts as not owned.
    /// </summary>
    private void UpdateButtonVisibilities()
    {
        if (Element is null)
        {
            return;
        }

        if (_purchaseButton is not null)
        {
            _purchaseButton.Visibility = ProductCardConverters.HiddenIfPurchasedOrFreeOrQuickPay(Element!.ActionButtonData?.IsOwned == true, Element.License, QuickPayEnabled);
        }

        if (_quickPayButton is not null)
        {
            _quickPayButton.Visibility = ProductCardConverters.HiddenIfPurchasedOrFreeOrNotQuickPay(Element!.ActionButtonData?.IsOwned == true, Element.License, QuickPayEnabled);
        }

        if (_actionButton is not null)
        {
            _actionButton.Visibility = ProductCardConverters.VisibleIfPurchasedOrFree(Element!.ActionButtonData?.IsOwned == true, Element.License);
        }
    }

    private void PlaybackButtonHolder_Tapped(object sender, TappedRoutedEventArgs e)
    {
        // Acts only when no mouse, pen or touchpad pointer is registered inside the card, which is
        // the case for touch taps.
        if (_playbackButton is not null && _pointerInside == false)
        {
            AsyncUtil.RunAsyncVoid(async () => await _playbackButton.InvokeAsync());
        }
    }

    private void MenuFlyoutItem_Info_Click(object sender, RoutedEventArgs e)
    {
        if (_infoButton is null)
        {
            return;
        }

        // The info button is invoked through its automation peer, so whatever its own click
        // handling does runs as if it had been pressed.
        if (new ButtonAutomationPeer(_infoButton).GetPattern(PatternInterface.Invoke) is Microsoft.UI.Xaml.Automation.Provider.IInvokeProvider invokeProvider)
        {
            invokeProvider.Invoke();
        }
    }

    private void MenuFlyoutItem_Tip_Click(object sender, RoutedEventArgs e)
    {
        if (_tipButton is null)
        {
            return;
        }

        // The tip flyout is anchored on the tip button for this element's id.
        WalletFlyout.ShowAt(_tipButton, FlyoutPlacementMode.Auto, WalletFlyoutMode.Tip, [Element!.Id]);
    }

    /// <summary>
    /// Carries the toggled element to CheckToggled handlers.
    /// </summary>
    public class CheckedEventArgs : EventArgs
    {
        public CheckedEventArgs(ElementStub element)
        {
            Element = element;
        }

        public ElementStub Element { get; set; }

        /// <summary>
        /// Set by a handler to stop the card from updating its opacity after a selection change.
        /// </summary>
        public bool Handled { get; set; }
    }
}
