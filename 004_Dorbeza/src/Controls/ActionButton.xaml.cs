/*
 * A WinUI user control that shows one product action button and keeps its label, visual state,
 * colors, tooltip and accessibility text in step with the product's ActionButtonProductData,
 * license, size and the Alt key. Dependency property callbacks, ProductData PropertyChanged events
 * and AltKeyPressStateChangedMessage all lead to UpdateStatus, which builds the status text, and
 * UpdateState, which picks the visual state and descriptive name and then calls UpdateSize and
 * UpdatePrimaryButtonColors in that order. Clicks and automation Invoke go to Command,
 * PauseCommand, ResumeCommand, StopCommand or RemoveCommand, each given CommandParameter, based on
 * State and whether Alt is held. A nested automation peer reports the descriptive string as its
 * name and the status string as its item status. It also reports read-only progress from 0 to 100.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.WinUI;
using CommunityToolkit.WinUI.Helpers;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Automation.Provider;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.MvvmMessages;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace Dorbeza.Controls;

[INotifyPropertyChanged]
public sealed partial class ActionButton : UserControl {
  public ActionButton()
  {
    InitializeComponent();
    // Both updates read named XAML elements, so they can only run after InitializeComponent. With
    // no ProductData set they render the NotAvailable state.
    UpdateState();
    UpdateStatus();
  }

  private void ActionButton_Loaded(object sender, RoutedEventArgs e)
  {
    // Register throws if this recipient is already registered for the message type, so the check
    // keeps a second Loaded event, such as after a reload, from failing. Each message re-runs
    // UpdateState so Alt-dependent states switch between their normal and remove/stop forms.
    if (!WeakReferenceMessenger.Default.IsRegistered<AltKeyPressStateChangedMessage>(this)) {
      WeakReferenceMessenger.Default.Register<ActionButton, AltKeyPressStateChangedMessage>(this, (b, _) => b.UpdateState());
    }
  }

  private void ActionButton_Unloaded(object sender, RoutedEventArgs e)
  {
    // Unregisters the Alt message while unloaded; ActionButton_Loaded registers it again if the
    // control comes back.
    WeakReferenceMessenger.Default.Unregister<AltKeyPressStateChangedMessage>(this);
  }

  /// <summary>
  /// Most properties below share StateChangedCallback, so any change to them refreshes both the
  /// status text and the visual state.
  /// </summary>
  public static readonly DependencyProperty TipButtonEnabledProperty =
    DependencyProperty.Register(
        nameof(TipButtonEnabled),
        typeof(bool),
        typeof(ActionButton),
        new PropertyMetadata(false, StateChangedCallback));

  public bool TipButtonEnabled
  {
    get { return (bool)GetValue(TipButtonEnabledProperty); }
    set { SetValue(TipButtonEnabledProperty, value); }
  }

  /// <summary>
  /// Has no change callback, so changing it does not refresh the button by itself.
  /// </summary>
  public static readonly DependencyProperty TipButtonDisplayExtendedProperty =
    DependencyProperty.Register(
        nameof(TipButtonDisplayExtended),
        typeof(bool),
        typeof(ActionButton),
        new PropertyMetadata(false));

  public bool TipButtonDisplayExtended
  {
    get { return (bool)GetValue(TipButtonDisplayExtendedProperty); }
    set { SetValue(TipButtonDisplayExtendedProperty, value); }
  }

  public static readonly DependencyProperty TipIdProperty =
    DependencyProperty.Register(
        nameof(TipId),
        typeof(CosmosID),
        typeof(ActionButton),
        new PropertyMetadata(null));

  public CosmosID TipId
  {
    // The property's default is null, so the getter reads it as a nullable CosmosID and returns
    // default(CosmosID) when it is unset instead of failing the cast.
    get { return ((CosmosID?)GetValue(TipIdProperty)).GetValueOrDefault(); }
    set { SetValue(TipIdProperty, value); }
  }

  public static readonly DependencyProperty LicenseProperty =
    DependencyProperty.Register(
        nameof(License),
        typeof(CosmosLicenseHolder),
        typeof(ActionButton),
        new PropertyMetadata(null, StateChangedCallback));

  /// <summary>
  /// UpdateState reads HasMultipleLicenses and TryGetPaidLicense from this holder to pick the
  /// Available/Expired caption and price.
  /// </summary>
  public CosmosLicenseHolder License
  {
    get { return (CosmosLicenseHolder)GetValue(LicenseProperty); }
    set { SetValue(LicenseProperty, value); }
  }

  public static readonly DependencyProperty AvailableLabelProperty =
    DependencyProperty.Register(
        nameof(AvailableLabel),
        typeof(string),
        typeof(ActionButton),
        new PropertyMetadata(L.Localized("Get"), StateChangedCallback));

  public string AvailableLabel
  {
    get { return (string)GetValue(AvailableLabelProperty); }
    set
    {
      SetValue(AvailableLabelProperty, value);
      // Bindings and styles set the dependency property directly and skip this wrapper, so the
      // notification fires only for assignments made through the CLR setter.
      OnPropertyChanged(nameof(AvailableLabel));
    }
  }

  public static readonly DependencyProperty OwnedLabelProperty =
    DependencyProperty.Register(
        nameof(OwnedLabel),
        typeof(string),
        typeof(ActionButton),
        new PropertyMetadata(L.Localized("Download"), StateChangedCallback));

  public string OwnedLabel
  {
    get { return (string)GetValue(OwnedLabelProperty); }
    set
    {
      SetValue(OwnedLabelProperty, value);
      OnPropertyChanged(nameof(OwnedLabel));
    }
  }

  public static readonly DependencyProperty InstalledLabelProperty =
    DependencyProperty.Register(
        nameof(InstalledLabel),
        typeof(string),
        typeof(ActionButton),
        new PropertyMetadata(L.Localized("Downloaded"), StateChangedCallback));

  /// <summary>
  /// UpdateState compares this label with L.Localized("Downloaded"), its default. While it still
  /// matches and the product is not launchable, the accessible name leaves out the label and uses
  /// only the product name.
  /// </summary>
  public string InstalledLabel
  {
    get { return (string)GetValue(InstalledLabelProperty); }
    set { SetValue(InstalledLabelProperty, value); }
  }

  public static readonly DependencyProperty InstalledIconProperty =
    DependencyProperty.Register(
        nameof(InstalledIcon),
        typeof(string),
        typeof(ActionButton),
        new PropertyMetadata("\uE73E", StateChangedCallback));

  /// <summary>
  /// Glyph shown in Hero size for the Installed state when IsLaunchable is false.
  /// </summary>
  public string InstalledIcon
  {
    get { return (string)GetValue(InstalledIconProperty); }
    set { SetValue(InstalledIconProperty, value); }
  }

  public static readonly DependencyProperty OutdatedLabelProperty =
    DependencyProperty.Register(
        nameof(OutdatedLabel),
        typeof(string),
        typeof(ActionButton),
        new PropertyMetadata(L.Localized("Update"), StateChangedCallback));

  public string OutdatedLabel
  {
    get { return (string)GetValue(OutdatedLabelProperty); }
    set
    {
      SetValue(OutdatedLabelProperty, value);
      OnPropertyChanged(nameof(OutdatedLabel));
    }
  }

  public static readonly DependencyProperty IsLaunchableProperty =
    DependencyProperty.Register(
        nameof(IsLaunchable),
        typeof(bool),
        typeof(ActionButton),
        new PropertyMetadata(false, StateChangedCallback));

  /// <summary>
  /// When true, the Installed state shows the Launch caption and its own glyph instead of
  /// InstalledLabel and InstalledIcon.
  /// </summary>
  public bool IsLaunchable
  {
    get { return (bool)GetValue(IsLaunchableProperty); }
    set { SetValue(IsLaunchableProperty, value); }
  }

  /// <summary>
  /// Uses its own callback, which runs only UpdateState, because the status text does not depend on
  /// size.
  /// </summary>
  public static readonly DependencyProperty SizeProperty =
    DependencyProperty.Register(
      nameof(Size),
      typeof(ActionButtonSize),
      typeof(ActionButton),
      new PropertyMetadata(
        ActionButtonSize.Standard,
        SizeChangedCallback));

  public ActionButtonSize Size
  {
    get { return (ActionButtonSize)GetValue(SizeProperty); }
    set { SetValue(SizeProperty, value); }
  }
  /// <summary>
  /// Last color applied by UpdatePrimaryButtonColors. It starts as null so the first call always
  /// builds the brushes, and later calls skip rebuilding when the chosen color has not changed.
  /// </summary>
  ActionButtonColor? prevColor = null;

  public static readonly DependencyProperty InstalledColorProperty =
    DependencyProperty.Register(
      nameof(InstalledColor),
      typeof(ActionButtonColor),
      typeof(ActionButton),
      new PropertyMetadata(
        ActionButtonColor.Primary,
        StateChangedCallback));

  public ActionButtonColor InstalledColor
  {
    get { return (ActionButtonColor)GetValue(InstalledColorProperty); }
    set { SetValue(InstalledColorProperty, value); }
  }

  public static readonly DependencyProperty ProgressAmountProperty =
    DependencyProperty.Register(
      nameof(ProgressAmount),
      typeof(double),
      typeof(ActionButton),
      new PropertyMetadata(0.0, StateChangedCallback));

  /// <summary>
  /// Shown as a percentage. A change refreshes the "In progress (N%)" status text and whether the
  /// automation peer offers the range value pattern.
  /// </summary>
  public double ProgressAmount
  {
    get { return (double)GetValue(ProgressAmountProperty); }
    set { SetValue(ProgressAmountProperty, value); }
  }

  /// <summary>
  /// &amp;&amp; binds tighter than ||, so this is true when the state is InProgress with
  /// ProgressAmount 0, or whenever OverrideIndeterminate is true, whatever the state. For example,
  /// InProgress at 0 gives true, and InProgress at 35 gives false unless the override is set.
  /// </summary>
  public bool IsIndeterminate => ProgressAmount == 0 && ProductData?.State == ActionButtonState.InProgress || ProductData?.OverrideIndeterminate == true;

  public static readonly DependencyProperty ProductProperty =
    DependencyProperty.Register(
        nameof(Product),
        typeof(string),
        typeof(ActionButton),
        new PropertyMetadata(null, StateChangedCallback));

  /// <summary>
  /// Display name appended to the descriptive strings. A null or empty value makes the suffix
  /// empty.
  /// </summary>
  public string Product
  {
    get { return (string)GetValue(ProductProperty); }
    set { SetValue(ProductProperty, value); }
  }

  /// <summary>
  /// The command properties have no change callback because they are read only when a click or
  /// Invoke happens.
  /// </summary>
  public static readonly DependencyProperty CommandProperty =
    DependencyProperty.Register(
        nameof(Command),
        typeof(ICommand),
        typeof(ActionButton),
        new PropertyMetadata(null, null));

  public ICommand Command
  {
    get { return (ICommand)GetValue(CommandProperty); }
    set { SetValue(CommandProperty, value); }
  }

  public static readonly DependencyProperty PauseCommandProperty =
    DependencyProperty.Register(
        nameof(PauseCommand),
        typeof(ICommand),
        typeof(ActionButton),
        new PropertyMetadata(null, null));

  public ICommand PauseCommand
  {
    get { return (ICommand)GetValue(PauseCommandProperty); }
    set { SetValue(PauseCommandProperty, value); }
  }

  public static readonly DependencyProperty ResumeCommandProperty =
    DependencyProperty.Register(
        nameof(ResumeCommand),
        typeof(ICommand),
        typeof(ActionButton),
        new PropertyMetadata(null, null));

  public ICommand ResumeCommand
  {
    get { return (ICommand)GetValue(ResumeCommandProperty); }
    set { SetValue(ResumeCommandProperty, value); }
  }

  public static readonly DependencyProperty StopCommandProperty =
    DependencyProperty.Register(
        nameof(StopCommand),
        typeof(ICommand),
        typeof(ActionButton),
        new PropertyMetadata(null, null));

  public ICommand StopCommand
  {
    get { return (ICommand)GetValue(StopCommandProperty); }
    set { SetValue(StopCommandProperty, value); }
  }

  public static readonly DependencyProperty RemoveCommandProperty =
    DependencyProperty.Register(
        nameof(RemoveCommand),
        typeof(ICommand),
        typeof(ActionButton),
        new PropertyMetadata(null, null));

  public ICommand RemoveCommand
  {
    get { return (ICommand)GetValue(RemoveCommandProperty); }
    set { SetValue(RemoveCommandProperty, value); }
  }

  public static readonly DependencyProperty CommandParameterProperty =
    DependencyProperty.Register(
        nameof(CommandParameter),
        typeof(object),
        typeof(ActionButton),
        new PropertyMetadata(null, null));

  /// <summary>
  /// Passed unchanged to whichever of the five commands runs.
  /// </summary>
  public object CommandParameter
  {
    get { return GetValue(CommandParameterProperty); }
    set { SetValue(CommandParameterProperty, value); }
  }

  public static readonly DependencyProperty ProductDataProperty =
    DependencyProperty.Register(
        nameof(ProductData),
        typeof(ActionButtonProductData),
        typeof(ActionButton),
        new PropertyMetadata(new ActionButtonProductData(), ProductDataPropertyChangedCallback));

  public ActionButtonProductData ProductData
  {
    get { return (ActionButtonProductData)GetValue(ProductDataProperty); }
    set { SetValue(ProductDataProperty, value); }
  }

  /// <summary>
  /// Drives the split flyout part of the button and the narrower right padding in UpdateSize.
  /// UpdateState sets it for every state.
  /// </summary>
  [ObservableProperty]
  private bool _hasContextMenuItems = false;

  /// <summary>
  /// Accessible name and tooltip text, rebuilt by UpdateState and read by the automation peer's
  /// GetNameCore.
  /// </summary>
  private string _descriptiveString = string.Empty;
  /// <summary>
  /// Automation item status, rebuilt by UpdateStatus. It stays null until the first update, and the
  /// peer then falls back to the base status.
  /// </summary>
  private string _statusString;

  private void ProgressButton_Invoked(object sender, RoutedEventArgs e)
  {
    // Only InProgress and Paused do anything. Holding Alt stops in both states; without it the
    // button pauses a running operation or resumes a paused one.
    if (ProductData?.State == ActionButtonState.InProgress) {
      if (DorbezaWindow.IsAltKeyPressed) {
        StopCommand?.Execute(CommandParameter);
      } else {
        PauseCommand?.Execute(CommandParameter);
      }
    } else if (ProductData?.State == ActionButtonState.Paused) {
      if (DorbezaWindow.IsAltKeyPressed) {
        StopCommand?.Execute(CommandParameter);
      } else {
        ResumeCommand?.Execute(CommandParameter);
      }
    }
  }

  private void UninstallButton_Invoked(object sender, RoutedEventArgs e)
  {
    RemoveCommand?.Execute(CommandParameter);
  }

  private void PrimaryButton_Invoked(object sender, RoutedEventArgs e)
  {
    Command?.Execute(CommandParameter);
  }

  private void PrimaryButtonHolder_SizeChanged(object sender, SizeChangedEventArgs e)
  {
    // The trial bar width is derived from the holder's ActualWidth, so it is recomputed whenever
    // the holder resizes.
    UpdateTrialStatus();
  }

  private static void StateChangedCallback(
    DependencyObject sender,
    DependencyPropertyChangedEventArgs args
  ) {
    if (sender is ActionButton control) {
      // For reference types without their own equality this compares identity, and for strings,
      // bools, enums and doubles it compares values. Assigning the same value again does not
      // trigger a redraw.
      if (Equals(args.OldValue, args.NewValue)) {
        return;
      }
      // The status runs first, and each of the two updates raises its own automation event when
      // its text changes.
      control.UpdateStatus();
      control.UpdateState();
    }
  }

  public static void SizeChangedCallback(
    DependencyObject sender,
    DependencyPropertyChangedEventArgs args
  ) {
    if (sender is ActionButton control) {
      if (Equals(args.OldValue, args.NewValue)) {
        return;
      }
      control.UpdateState();
    }
  }

  private static void ContextMenuItemsChangedCallback(
    DependencyObject sender,
    DependencyPropertyChangedEventArgs args
  ) {
    if (sender is ActionButton control) {
      if (Equals(args.OldValue, args.NewValue)) {
        return;
      }
      control.UpdateState();
      return;
    }
  }

  private static void ProductDataPropertyChangedCallback(
    DependencyObject sender,
    DependencyPropertyChangedEventArgs args
  ) {
    if (sender is ActionButton control) {
      if (Equals(args.OldValue, args.NewValue)) {
        return;
      }
      // Detaching from the old instance keeps a replaced ProductData from driving this control.
      if (args.OldValue is ActionButtonProductData old) {
        old.PropertyChanged -= control.ProductData_PropertyChanged;
      }
      // A null new value detaches only, leaving the last rendered state on screen.
      if (args.NewValue is ActionButtonProductData dat) {
        control.UpdateStatus();
        control.UpdateState();
        control.UpdateTrialStatus();
        dat.PropertyChanged += control.ProductData_PropertyChanged;
      }
    }
  }

  private void ProductData_PropertyChanged(
    object sender,
    System.ComponentModel.PropertyChangedEventArgs e
  ) {
    // Only State, OverrideIndeterminate, WithinTrial and CustomerLicense changes cause a refresh.
    // Other ProductData properties, such as the context-menu flags, are read only on the next
    // refresh caused by something else.
    if (e.PropertyName == nameof(ActionButtonProductData.State)) {
      UpdateStatus();
      UpdateState();
      return;
    }
    if (e.PropertyName == nameof(ActionButtonProductData.OverrideIndeterminate)) {
      UpdateStatus();
      UpdateState();
      return;
    }
    // Trial changes also affect the trial bar, so they are the only ones here that rerun
    // UpdateTrialStatus.
    if (e.PropertyName == nameof(ActionButtonProductData.WithinTrial) ||
        e.PropertyName == nameof(ActionButtonProductData.CustomerLicense)) {
      UpdateStatus();
      UpdateState();
      UpdateTrialStatus();
      return;
    }
  }

  /// <summary>
  /// debug is passed through to GenerateContextMenuFunc unchanged. It is true only for the
  /// right-tap path.
  /// </summary>
  private void ShowFlyout(DependencyObject location, bool debug)
  {
    if (ProductData == null) {
      return;
    }

    IEnumerable<IActionButtonContextMenuItem> items = [];
    // Available and Owned ask for the Uninstalled menu area, and Outdated, Installed and Expired
    // ask for the Installed area. NotAvailable, InProgress and Paused keep the empty list, so no
    // flyout opens in those states.
    if (ProductData.State == ActionButtonState.Available || ProductData.State == ActionButtonState.Owned) {
      items = ProductData.GenerateContextMenuFunc?.Invoke(ActionButtonContextMenuArea.Uninstalled, debug) ?? [];
    } else if (ProductData.State == ActionButtonState.Outdated || ProductData.State == ActionButtonState.Installed || ProductData.State == ActionButtonState.Expired) {
      items = ProductData.GenerateContextMenuFunc?.Invoke(ActionButtonContextMenuArea.Installed, debug) ?? [];
    }

    // A missing generator or an empty result also returns here without creating a flyout.
    if (items.Count() == 0) {
      return;
    }

    var showFlyout = new MenuFlyout {
      Placement = FlyoutPlacementMode.Bottom,
    };

    foreach (var item in items) {
      // Only the three known item kinds produce flyout entries; any other
      // IActionButtonContextMenuItem is skipped.
      if (item is ActionButtonContextMenuItem _menuItem) {
        var menuItem = new MenuFlyoutItem {
          Text = _menuItem.Label,
          Icon = new FontIcon { Glyph = _menuItem.Glyph },
          Command = _menuItem.Command,
          CommandParameter = _menuItem.CommandParameter,
        };
        // The Icon is a glyph and not readable text, so the label is set as the automation name.
        AutomationProperties.SetName(menuItem, _menuItem.Label);
        showFlyout.Items.Add(menuItem);
      }
      if (item is ActionButtonContextMenuItemSeparator) {
        showFlyout.Items.Add(new MenuFlyoutSeparator());
      }
      if (item is ActionButtonContextMenuLabel) {
        var label = (ActionButtonContextMenuLabel)item;
        // Labels are disabled items, so they show text but cannot be invoked.
        showFlyout.Items.Add(new MenuFlyoutItem { Text = label.Label, IsEnabled = false });
      }
    }

    showFlyout.ShowAt(location, new FlyoutShowOptions {
      ShowMode = FlyoutShowMode.Standard,
    });
  }

  private void PrimaryFlyoutButton_Click(object sender, RoutedEventArgs e)
  {
    ShowFlyout((DependencyObject)sender, false);
  }

  private void PrimaryFlyoutButton_RightTapped(object sender, RightTappedRoutedEventArgs e)
  {
    ShowFlyout((DependencyObject)sender, true);
  }

  private void UpdateTrialStatus()
  {
    // The bar is shown only during a trial and only when TrialUsed is strictly between 0 and 100.
    // A missing license counts as 0 and hides it.
    if (ProductData?.WithinTrial == true) {
      var availablePercentage = ProductData?.CustomerLicense?.TrialUsed ?? 0;
      if (availablePercentage == 0 || availablePercentage == 100) {
        TrialStatus.Visibility = Visibility.Collapsed;
      } else {
        TrialStatus.Visibility = Visibility.Visible;
        // The bar width is the holder's current width scaled by TrialUsed divided by 100.
        TrialStatus.Width =
          PrimaryButtonHolder.ActualWidth * (availablePercentage / 100);
      }
    } else {
      TrialStatus.Visibility = Visibility.Collapsed;
    }
  }

  private void UpdateStatus()
  {
    var prevStatus = _statusString;
    // The override takes priority over State and shows the Loading text with no trial suffix.
    if (ProductData?.OverrideIndeterminate == true) {
      _statusString = L.Localized("Loading");
    } else {
      // A null ProductData is treated as NotAvailable, as in UpdateState.
      var state = ProductData?.State ?? ActionButtonState.NotAvailable;
      _statusString = state switch {
        ActionButtonState.NotAvailable => L.Localized("Not available"),
        ActionButtonState.Available => L.Localized("Available"),
        ActionButtonState.Owned => L.Localized("Owned"),
        ActionButtonState.Installed => L.Localized("Installed"),
        ActionButtonState.Outdated => L.Localized("Outdated"),
        ActionButtonState.Expired => L.Localized("Expired"),
        ActionButtonState.InProgress => ProgressAmount > 0 ? L.Localized("In progress") + $" ({ProgressAmount}%)" : L.Localized("In progress"),
        ActionButtonState.Paused => L.Localized("Paused"),
        _ => null
      };
      // The trial suffix is added only when the license has a non-empty remaining-time string.
      if (ProductData?.WithinTrial == true) {
        if (!string.IsNullOrEmpty(ProductData?.CustomerLicense?.TrialRemainingString)) {
          _statusString += ", " + L.Localized("Trial active") + ", " +
            ProductData?.CustomerLicense?.TrialRemainingString + " " +
            L.Localized("remaining");
        }
      }
    }
    // Screen readers are notified only when the text really changes, not on every refresh. The
    // peer exists only after automation has asked for it.
    if (!string.Equals(prevStatus, _statusString)) {
      var peer = ActionButtonAutomationPeer.FromElement(this) as ActionButtonAutomationPeer;
      if (peer != null) {
        peer.RaiseAutomationEvent(AutomationEvents.PropertyChanged);
      }
    }
  }

  /// <summary>
  /// Shared by Installed, Outdated and Expired while Alt is held: the primary button stays enabled,
  /// the flyout is hidden and the accessible name becomes Uninstall plus the product.
  /// </summary>
  private void ShowUninstallState(string product)
  {
    TipButton.Visibility = TipButtonEnabled ? Visibility.Visible : Visibility.Collapsed;
    PrimaryButton.IsEnabled = true;
    HasContextMenuItems = false;
    VisualStateManager.GoToState(this, "UninstallState", true);
    _descriptiveString = L.Localized("Uninstall") + product;
  }

  private void UpdateState()
  {
    // A leading space lets the product be appended directly to an action word. Product "Foo" gives
    // " Foo", so the Purchase text is followed by " Foo". An empty Product adds nothing.
    string product = string.IsNullOrEmpty(Product) ? string.Empty : " " + Product;

    var prevStatus = _descriptiveString;
    // Override mode shows a read-only spinner and the bare Product as the name, whatever State is.
    if (ProductData?.OverrideIndeterminate == true) {
      TipButton.Visibility = Visibility.Collapsed;
      HasContextMenuItems = false;
      ProgressRing.IsIndeterminate = true;

      VisualStateManager.GoToState(this, "ProgressReadonlyState", true);
      _descriptiveString = Product;
    } else {
      var state = ProductData?.State ?? ActionButtonState.NotAvailable;
      switch (state) {
        case ActionButtonState.NotAvailable:
          TipButton.Visibility = Visibility.Collapsed;
          PrimaryButton_DiscountTextBlock.Visibility = Visibility.Collapsed;

          // Hero size shows a symbol-font glyph instead of text, and the other sizes show
          // upper-cased text. The same split is used by Owned and Installed.
          if (Size == ActionButtonSize.Hero) {
            PrimaryButton_TextBlock.FontFamily = (FontFamily)Resources["SymbolThemeFontFamily"];
            PrimaryButton_TextBlock.Text = "\uEB90";
          } else {
            PrimaryButton_TextBlock.FontFamily = FontFamily.XamlAutoFontFamily;
            PrimaryButton_TextBlock.Text = L.Localized("Not available").ToUpper();
          }
          PrimaryButton.IsEnabled = false;
          HasContextMenuItems = false;
          VisualStateManager.GoToState(this, "NotAvailableState", true);

          // TrimStart drops the space added above because the product name leads this string.
          _descriptiveString = product.TrimStart(' ') + " (" + L.Localized("Not available on Windows") + ")";

          break;
        case ActionButtonState.Available:
        case ActionButtonState.Expired:
          // Alt turns only Expired into the uninstall form. Available has nothing installed to
          // remove.
          if (state == ActionButtonState.Expired && DorbezaWindow.IsAltKeyPressed) {
            ShowUninstallState(product);
            break;
          }

          TipButton.Visibility = TipButtonEnabled ? Visibility.Visible : Visibility.Collapsed;
          PrimaryButton_DiscountTextBlock.Visibility = Visibility.Collapsed;

          // Caption choice: several licenses give Get. One paid license with a trial not yet used
          // up gives Try Free in Hero and Large or Try in Standard. An expired trial or no trial
          // gives the formatted price. No paid license gives Free.
          if (License.HasMultipleLicenses) {
            PrimaryButton_TextBlock.Text = L.Localized("Get").ToUpper();
            _descriptiveString = L.Localized("Purchase") + product;
          } else {
            var license = License.TryGetPaidLicense();
            if (license != null) {
              if (license.HasTrialPeriod) {
                if (ProductData?.CustomerLicense?.IsExpiredTrial != true) {
                  if (Size == ActionButtonSize.Hero || Size == ActionButtonSize.Large) {
                    PrimaryButton_TextBlock.Text = L.Localized("Try Free").ToUpper();
                  } else {
                    PrimaryButton_TextBlock.Text = L.Localized("Try").ToUpper();
                  }
                  _descriptiveString = L.Localized("Try") + product;
                } else {
                  PrimaryButton_TextBlock.Text = license.FormattedAmount;
                  _descriptiveString = L.Localized("Purchase") + product;
                }
              } else {
                PrimaryButton_TextBlock.Text = license.FormattedAmount;
                _descriptiveString = L.Localized("Purchase") + product;
              }

              // The base price is shown beside the current price for a discount, except in Hero
              // size.
              if (license.HasDiscount && Size != ActionButtonSize.Hero) {
                PrimaryButton_DiscountTextBlock.Visibility = Visibility.Visible;
                PrimaryButton_DiscountTextBlock.Text = license.BaseFormattedAmount;
              }
            } else {
              PrimaryButton_TextBlock.Text = L.Localized("Free").ToUpper();
              _descriptiveString = L.Localized("Download") + product;
            }
          }
          PrimaryButton_TextBlock.FontFamily = FontFamily.XamlAutoFontFamily;
          PrimaryButton.IsEnabled = true;
          // Expired uses the installed context menu and adds the alt-remove hint. Available uses
          // the regular one.
          if (ProductData?.State == ActionButtonState.Expired) {
            HasContextMenuItems = ProductData?.HasInstalledContextMenu == true;
            _descriptiveString += " (" + L.Localized("alt-remove") + ")";
          } else {
            HasContextMenuItems = ProductData?.HasContextMenu == true;
          }

          VisualStateManager.GoToState(this, "AvailableState", true);
          break;
        case ActionButtonState.Owned:
          TipButton.Visibility = TipButtonEnabled ? Visibility.Visible : Visibility.Collapsed;
          PrimaryButton_DiscountTextBlock.Visibility = Visibility.Collapsed;

          if (Size == ActionButtonSize.Hero) {
            PrimaryButton_TextBlock.FontFamily = (FontFamily)Resources["SymbolThemeFontFamily"];
            PrimaryButton_TextBlock.Text = "\uE896";
          } else {
            PrimaryButton_TextBlock.FontFamily = FontFamily.XamlAutoFontFamily;
            PrimaryButton_TextBlock.Text = OwnedLabel.ToUpper();
          }
          PrimaryButton.IsEnabled = true;
          HasContextMenuItems = ProductData?.HasContextMenu == true;
          VisualStateManager.GoToState(this, "OwnedState", true);
          _descriptiveString = OwnedLabel + product;
          break;
        case ActionButtonState.Installed:
          if (DorbezaWindow.IsAltKeyPressed) {
            ShowUninstallState(product);
            break;
          }

          TipButton.Visibility = TipButtonEnabled ? Visibility.Visible : Visibility.Collapsed;
          PrimaryButton_DiscountTextBlock.Visibility = Visibility.Collapsed;

          var label = IsLaunchable ? L.Localized("Launch") : InstalledLabel;
          var icon = (IsLaunchable ? "\uE8A7" : InstalledIcon);
          if (Size == ActionButtonSize.Hero) {
            PrimaryButton_TextBlock.FontFamily = (FontFamily)Resources["SymbolThemeFontFamily"];
            PrimaryButton_TextBlock.Text = icon;
          } else {
            PrimaryButton_TextBlock.FontFamily = FontFamily.XamlAutoFontFamily;
            PrimaryButton_TextBlock.Text = label.ToUpper();
          }

          PrimaryButton.IsEnabled = true;
          HasContextMenuItems = ProductData?.HasInstalledContextMenu == true;
          VisualStateManager.GoToState(this, "InstalledState", true);

          // While InstalledLabel is still its default and the product is not launchable, the
          // accessible name is the product alone plus the alt-remove hint. Otherwise the caption
          // leads it.
          if (!IsLaunchable && InstalledLabel == L.Localized("Downloaded")) {
            _descriptiveString = product.TrimStart(' ') + " (" + L.Localized("alt-remove") + ")";
          } else {
            _descriptiveString = label + product + " (" + L.Localized("alt-remove") + ")";
          }

          break;
        case ActionButtonState.Outdated:
          if (DorbezaWindow.IsAltKeyPressed) {
            ShowUninstallState(product);
            break;
          }

          TipButton.Visibility = TipButtonEnabled ? Visibility.Visible : Visibility.Collapsed;
          PrimaryButton_DiscountTextBlock.Visibility = Visibility.Collapsed;

          PrimaryButton_TextBlock.Text = OutdatedLabel.ToUpper();
          PrimaryButton_TextBlock.FontFamily = FontFamily.XamlAutoFontFamily;
          PrimaryButton.IsEnabled = true;
          HasContextMenuItems = ProductData?.HasInstalledContextMenu == true;
          VisualStateManager.GoToState(this, "OutdatedState", true);
          _descriptiveString = OutdatedLabel + product + " (" + L.Localized("alt-remove") + ")";
          break;
        case ActionButtonState.InProgress:
          // A known percentage shows a determinate ring that can be paused or, with Alt, stopped.
          // An indeterminate ring is read-only and gets no Stop variant.
          if (!IsIndeterminate) {
            TipButton.Visibility = Visibility.Collapsed;
            PrimaryButton.IsEnabled = true;
            HasContextMenuItems = false;

            ProgressRing.IsIndeterminate = false;
            if (DorbezaWindow.IsAltKeyPressed) {
              VisualStateManager.GoToState(this, "ProgressStopState", true);
              _descriptiveString = L.Localized("Stop") + product;
            } else {
              VisualStateManager.GoToState(this, "ProgressState", true);
              _descriptiveString = L.Localized("Pause") + product + " (" + L.Localized("alt-stop") + ")";
            }
          } else if (IsIndeterminate) {
            TipButton.Visibility = Visibility.Collapsed;
            HasContextMenuItems = false;

            ProgressRing.IsIndeterminate = true;
            VisualStateManager.GoToState(this, "ProgressReadonlyState", true);
            // The name is the bare Product, with no leading space and no action word.
            _descriptiveString = Product;
          }
          break;
        case ActionButtonState.Paused:
          TipButton.Visibility = Visibility.Collapsed;
          HasContextMenuItems = false;

          ProgressRing.IsIndeterminate = false;

          if (DorbezaWindow.IsAltKeyPressed) {
            VisualStateManager.GoToState(this, "ProgressStopState", true);
            _descriptiveString = L.Localized("Stop") + product;
          } else {
            VisualStateManager.GoToState(this, "ProgressResumeState", true);
            _descriptiveString = L.Localized("Resume") + product + " (" + L.Localized("alt-stop") + ")";
          }
          break;
        default:
          // Any State value not listed above throws instead of leaving the button in its previous
          // look.
          throw new Exception("Unhandled App Button case");
      }
    }

    // The same trial suffix as in UpdateStatus is added here, so the tooltip and accessible name
    // both include the remaining trial time.
    if (ProductData?.WithinTrial == true) {
      if (!string.IsNullOrEmpty(ProductData?.CustomerLicense?.TrialRemainingString)) {
        _descriptiveString += ", " + L.Localized("Trial active") + ", " +
          ProductData?.CustomerLicense?.TrialRemainingString + " " +
          L.Localized("remaining");
      }
    }
    ToolTipService.SetToolTip(this, _descriptiveString);

    if (!string.Equals(prevStatus, _descriptiveString)) {
      var peer = ActionButtonAutomationPeer.FromElement(this) as ActionButtonAutomationPeer;
      if (peer != null) {
        peer.RaiseAutomationEvent(AutomationEvents.PropertyChanged);
      }
    }

    // Runs last because the padding chosen in UpdateSize depends on the HasContextMenuItems value
    // set above.
    UpdateSize();
  }

  private void UpdateSize() {
    switch (Size) {
      case ActionButtonSize.Standard:
      default:
        VisualStateManager.GoToState(this, "StandardSize", false);
        // With context-menu items the right padding is half the left padding (10/5 in Standard,
        // 20/10 in Large and Hero); otherwise the padding is even on both sides.
        PrimaryButton.Padding = HasContextMenuItems ? new(10, 0, 5, 0) : new(10, 0, 10, 0);
        break;

      case ActionButtonSize.Large:
      case ActionButtonSize.Hero:
        // Hero shares Large's size state and padding. It differs only in captions and in being
        // forced to White in UpdatePrimaryButtonColors.
        VisualStateManager.GoToState(this, "LargeSize", false);
        PrimaryButton.Padding = HasContextMenuItems ? new(20, 0, 10, 0) : new(20, 0, 20, 0);
        break;
    }
    UpdatePrimaryButtonColors();
  }

  private void UpdatePrimaryButtonColors()
  {
    ActionButtonColor color;
    // Hero is always White. Otherwise Installed uses InstalledColor, Outdated uses Secondary, and
    // every other state, including null ProductData, uses Primary.
    if (Size == ActionButtonSize.Hero) {
      color = ActionButtonColor.White;
    } else {
      color = ProductData?.State switch {
        ActionButtonState.Installed => InstalledColor,
        ActionButtonState.Outdated => ActionButtonColor.Secondary,
        _ => ActionButtonColor.Primary,
      };
    }

    if (color == prevColor) {
      return;
    }

    prevColor = color;

    var bg = color switch {
      ActionButtonColor.Primary => (global::Windows.UI.Color)App.Current.Resources["PrimaryActionColor"],
      ActionButtonColor.Secondary => (global::Windows.UI.Color)App.Current.Resources["SecondaryActionColor"],
      ActionButtonColor.Green => (global::Windows.UI.Color)App.Current.Resources["GreenActionColor"],
      ActionButtonColor.White => "#ffffff".ToColor(),
      _ => (global::Windows.UI.Color)App.Current.Resources["PrimaryActionColor"],
    };
    var bgTransparent = color switch {
      ActionButtonColor.Primary => (global::Windows.UI.Color)App.Current.Resources["PrimaryActionColor_Transparent"],
      ActionButtonColor.Secondary => (global::Windows.UI.Color)App.Current.Resources["SecondaryActionColor_Transparent"],
      ActionButtonColor.Green => (global::Windows.UI.Color)App.Current.Resources["GreenActionColor_Transparent"],
      ActionButtonColor.White => "#00ffffff".ToColor(),
      _ => (global::Windows.UI.Color)App.Current.Resources["PrimaryActionColor_Transparent"],
    };
    var bgHover = (global::Windows.UI.Color)App.Current.Resources["TransparentHoverColor"];
    var bgPressed = (global::Windows.UI.Color)App.Current.Resources["TransparentPressedColor"];

    // The White background gets dark foregrounds and a black divider. Every other color gets white
    // or light-grey foregrounds and a white divider.
    var primaryFtr = color == ActionButtonColor.White ? "#000000".ToColor() : "#ffffff".ToColor();
    var primaryFtrPointerOver = color == ActionButtonColor.White ? "#111111".ToColor() : "#ffffff".ToColor();
    var primaryFtrPressed = color == ActionButtonColor.White ? "#222222".ToColor() : "#dddddd".ToColor();
    var primaryFtrDisabled = color == ActionButtonColor.White ? "#777777".ToColor() : "#dddddd".ToColor();
    var dividerColor = color == ActionButtonColor.White ? Colors.Black : Colors.White;

    var trialColor = color == ActionButtonColor.White ? "#93cfaf".ToColor() : (global::Windows.UI.Color)App.Current.Resources["GreenActionColor"];

    TrialStatus.Background = new SolidColorBrush(trialColor);

    PrimaryButtonHolder.Background = new SolidColorBrush(bg);
    Divider.Background = new SolidColorBrush(dividerColor);

    PrimaryButton.Background = new SolidColorBrush(bgTransparent);
    PrimaryFlyoutButton.Background = new SolidColorBrush(bgTransparent);

    // Writing these keys into the button's own Resources replaces the brushes that Button's
    // template uses for its normal, pointer-over, pressed and disabled looks.
    PrimaryButton.Resources["ButtonBackground"] = bgTransparent;
    PrimaryButton.Resources["ButtonBackgroundPointerOver"] = bgHover;
    PrimaryButton.Resources["ButtonBackgroundPressed"] = bgPressed;

    PrimaryButton.Resources["ButtonForeground"] = primaryFtr;
    PrimaryButton.Resources["ButtonForegroundPointerOver"] = primaryFtrPointerOver;
    PrimaryButton.Resources["ButtonForegroundPressed"] = primaryFtrPressed;

    PrimaryButton.Resources["ButtonBackgroundDisabled"] = bgPressed;
    PrimaryButton.Resources["ButtonForegroundDisabled"] = primaryFtrDisabled;

    PrimaryFlyoutButton.Resources["ButtonBackground"] = bgTransparent;
    PrimaryFlyoutButton.Resources["ButtonBackgroundPointerOver"] = bgHover;
    PrimaryFlyoutButton.Resources["ButtonBackgroundPressed"] = bgPressed;

    PrimaryFlyoutButton.Resources["ButtonForeground"] = primaryFtr;
    PrimaryFlyoutButton.Resources["ButtonForegroundPointerOver"] = primaryFtrPointerOver;
    PrimaryFlyoutButton.Resources["ButtonForegroundPressed"] = primaryFtrPressed;

    PrimaryFlyoutButton.Resources["ButtonBackgroundDisabled"] = bgPressed;
    PrimaryFlyoutButton.Resources["ButtonForegroundDisabled"] = primaryFtrDisabled;
  }

  protected override AutomationPeer OnCreateAutomationPeer()
  {
    return new ActionButtonAutomationPeer(this);
  }

  /// <summary>
  /// Reports the control as one button with no child elements, whose name and status come from
  /// _descriptiveString and _statusString.
  /// </summary>
  private class ActionButtonAutomationPeer : FrameworkElementAutomationPeer, IInvokeProvider, IRangeValueProvider {
    private readonly ActionButton _owner;

    public bool IsReadOnly => true;

    public double LargeChange => 0;

    public double Maximum => 100;

    public double Minimum => 0;

    public double SmallChange => 0;

    /// <summary>
    /// Reads the ProgressRing's current value, not ProgressAmount directly.
    /// </summary>
    public double Value => _owner.ProgressRing.Value;

    public ActionButtonAutomationPeer(ActionButton owner) : base(owner)
    {
      _owner = owner;
    }

    protected override string GetClassNameCore()
    {
      return "ActionButton";
    }

    protected override string GetNameCore()
    {
      return _owner._descriptiveString;
    }

    protected override string GetItemStatusCore()
    {
      // _statusString is null only before the first UpdateStatus run.
      return _owner._statusString ?? base.GetItemStatusCore();
    }

    protected override AutomationControlType GetAutomationControlTypeCore()
    {
      return AutomationControlType.Button;
    }

    protected override IList<AutomationPeer> GetChildrenCore()
    {
      // With an empty child list the inner buttons and text are hidden from the automation tree,
      // so the control is announced as a single element.
      return [];
    }

    protected override bool IsContentElementCore()
    {
      return true;
    }

    protected override object GetPatternCore(PatternInterface patternInterface)
    {
      if (patternInterface == PatternInterface.Invoke) {
        return this;
      }
      // RangeValue is offered only while InProgress with a positive ProgressAmount. An
      // indeterminate or paused operation exposes no value.
      if (patternInterface == PatternInterface.RangeValue && _owner.ProductData?.State == ActionButtonState.InProgress && _owner.ProgressAmount > 0) {
        return this;
      }
      return base.GetPatternCore(patternInterface);
    }

    protected override bool IsKeyboardFocusableCore()
    {
      return true;
    }

    void IInvokeProvider.Invoke() {
      // Invoke follows the click routing: Installed, Outdated and Expired remove when Alt is held
      // and otherwise run Command. Available and Owned run Command. InProgress and Paused go
      // through the pause/resume/stop logic. NotAvailable and a null ProductData do nothing.
      switch (_owner.ProductData?.State) {
        default:
          return;
        case ActionButtonState.Installed:
        case ActionButtonState.Outdated:
        case ActionButtonState.Expired:
          if (DorbezaWindow.IsAltKeyPressed) {
            _owner.UninstallButton_Invoked(this, new());
          } else {
            _owner.PrimaryButton_Invoked(this, new());
          }
          break;
        case ActionButtonState.Available:
        case ActionButtonState.Owned:
          _owner.PrimaryButton_Invoked(this, new());
          break;
        case ActionButtonState.InProgress:
        case ActionButtonState.Paused:
          _owner.ProgressButton_Invoked(this, new());
          break;
      }
    }

    public void SetValue(double value) {
    }
  }
}
