/*
 * Drives a product's download button: it picks a visual state, a tooltip and automation texts from
 * DownloadState, DownloadProgress, Product and whether Alt is held. Each change to these
 * dependency properties goes through a change callback into UpdateStatus and UpdateState, which
 * rebuild StatusString and DescriptiveString. While the control is loaded, Alt-key messages from
 * WeakReferenceMessenger re-run UpdateState, so the Alt-only actions appear and disappear live.
 * ButtonInvoked runs Command or AlternateCommand depending on Alt, and the nested automation peer
 * reaches it too. The peer reports DescriptiveString as the name, StatusString as item status, and
 * a read-only range value while a download shows progress.
 */
using System;
using System.Collections.Generic;
using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.Client.Common;
using Dorbeza.Client.Common.MvvmMessages;
using Dorbeza.Common.Models;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Automation.Provider;

namespace Dorbeza.Controls;

public sealed partial class RoundedProgressButton : ObservableUserControl
{
    /// <summary>
    /// The default is the localized "Get". Neither UpdateState nor UpdateStatus reads Label, so a
    /// change re-runs them, but only Product and the download state shape the resulting text.
    /// </summary>
    public static readonly DependencyProperty LabelProperty =
        DependencyProperty.Register(
            nameof(Label),
            typeof(string),
            typeof(RoundedProgressButton),
            new PropertyMetadata(L.Localized("Get"), ProgressOrLabelStateChangedCallback));

    /// <summary>
    /// Product is appended after a single space to most texts; a null or empty Product adds nothing
    /// there, but Installing, Uninstalling and Installed without Alt use it bare.
    /// </summary>
    public static readonly DependencyProperty ProductProperty =
        DependencyProperty.Register(
            nameof(Product),
            typeof(string),
            typeof(RoundedProgressButton),
            new PropertyMetadata(null, ProgressOrLabelStateChangedCallback));

    /// <summary>
    /// Executed with CommandParameter when the button is invoked without Alt held; nothing runs if
    /// it is null.
    /// </summary>
    public static readonly DependencyProperty CommandProperty =
        DependencyProperty.Register(
            nameof(Command),
            typeof(System.Windows.Input.ICommand),
            typeof(RoundedProgressButton),
            new PropertyMetadata(null));

    /// <summary>
    /// Executed instead of Command when DorbezaWindow.IsAltKeyPressed is true at invoke time.
    /// </summary>
    public static readonly DependencyProperty AlternateCommandProperty =
        DependencyProperty.Register(
            nameof(AlternateCommand),
            typeof(System.Windows.Input.ICommand),
            typeof(RoundedProgressButton),
            new PropertyMetadata(null));

    public static readonly DependencyProperty CommandParameterProperty =
    DependencyProperty.Register(
        nameof(CommandParameter),
        typeof(object),
        typeof(RoundedProgressButton),
        new PropertyMetadata(null));

    /// <summary>
    /// The default None maps to the "UninstalledState" visual state, the same as Cancelled.
    /// </summary>
    public static readonly DependencyProperty DownloadStateProperty =
       DependencyProperty.Register(
           nameof(DownloadState),
           typeof(DorbezaDownloaderDownloadState),
           typeof(RoundedProgressButton),
           new PropertyMetadata(DorbezaDownloaderDownloadState.None, DownloadStateChangedCallback));

    /// <summary>
    /// Treated as a percentage: UpdateStatus prints it as "(n%)", and zero counts as no progress
    /// yet, which makes IsIndeterminate true and hides the RangeValue pattern.
    /// </summary>
    public static readonly DependencyProperty DownloadProgressProperty =
      DependencyProperty.Register(
          nameof(DownloadProgress),
          typeof(double),
          typeof(RoundedProgressButton),
          new PropertyMetadata(0.0, ProgressOrLabelStateChangedCallback));

    public string Label
    {
        get { return (string)GetValue(LabelProperty); }
        set { SetValue(LabelProperty, value); }
    }

    public string Product
    {
        get { return (string)GetValue(ProductProperty); }
        set { SetValue(ProductProperty, value); }
    }

    public System.Windows.Input.ICommand Command
    {
        get { return (System.Windows.Input.ICommand)GetValue(CommandProperty); }
        set { SetValue(CommandProperty, value); }
    }

    public System.Windows.Input.ICommand AlternateCommand
    {
        get { return (System.Windows.Input.ICommand)GetValue(AlternateCommandProperty); }
        set { SetValue(AlternateCommandProperty, value); }
    }

    public object CommandParameter
    {
        get { return GetValue(CommandParameterProperty); }
        set { SetValue(CommandParameterProperty, value); }
    }

    public DorbezaDownloaderDownloadState DownloadState
    {
        get { return (DorbezaDownloaderDownloadState)GetValue(DownloadStateProperty); }
        set
        {
            SetValue(DownloadStateProperty, value);
            // The change callback raises this too, for a write straight to DownloadStateProperty.
            OnPropertyChanged(nameof(IsIndeterminate));
        }
    }

    public double DownloadProgress
    {
        get { return (double)GetValue(DownloadProgressProperty); }
        set
        {
            SetValue(DownloadProgressProperty, value);
            // As with DownloadState, the change callback also refreshes IsIndeterminate.
            OnPropertyChanged(nameof(IsIndeterminate));
        }
    }

    /// <summary>
    /// Paused always wins: Paused at 0 gives false. Otherwise zero progress or Installing gives
    /// true, e.g. Downloading at 0 is true, Downloading at 42 is false, Installing at 42 is true.
    /// </summary>
    public bool IsIndeterminate => ((DownloadProgress == 0.0) || (DownloadState == DorbezaDownloaderDownloadState.Installing)) && (DownloadState != DorbezaDownloaderDownloadState.Paused);

    /// <summary>
    /// Only UpdateState writes this; it becomes the tooltip and the automation name.
    /// </summary>
    public string DescriptiveString { get; private set; } = "";

    /// <summary>
    /// A string representing the state of this element to be interpreted by an automation framework
    /// </summary>
    public string StatusString { get; private set; }

    public RoundedProgressButton()
    {
        InitializeComponent();

        // The change callbacks fire only when a value differs from the default, so these calls set
        // the initial visual state, tooltip and texts for the defaults.
        UpdateState();
        UpdateStatus();
    }

    /// <summary>
    /// Loaded can fire more than once, and the messenger rejects a second registration of the same
    /// recipient and message type, hence the IsRegistered check.
    /// </summary>
    private void ObservableUserControl_Loaded(object sender, RoutedEventArgs e)
    {
        if (!WeakReferenceMessenger.Default.IsRegistered<AltKeyPressStateChangedMessage>(this))
        {
            // The handler receives the recipient as p instead of capturing this, so the
            // weak-reference messenger does not keep the control alive.
            WeakReferenceMessenger.Default.Register<RoundedProgressButton, AltKeyPressStateChangedMessage>(this, (p, _) =>
            {
                p.UpdateState();
            });
        }
    }

    /// <summary>
    /// Unregistering here means a control removed from the tree stops reacting to Alt; the next
    /// Loaded registers it again.
    /// </summary>
    private void ObservableUserControl_Unloaded(object sender, RoutedEventArgs e)
    {
        WeakReferenceMessenger.Default.Unregister<AltKeyPressStateChangedMessage>(this);
    }

    /// <summary>
    /// Alt is read from the static window flag at the moment of invocation, not from the visual
    /// state last applied.
    /// </summary>
    private void ButtonInvoked(object sender, RoutedEventArgs e)
    {
        if (DorbezaWindow.IsAltKeyPressed)
            AlternateCommand?.Execute(CommandParameter);
        else
            Command?.Execute(CommandParameter);
    }

    /// <summary>
    /// Shared by Label, Product and DownloadProgress. Raising IsIndeterminate here covers writes
    /// that skip the CLR setter, such as bindings or a direct SetValue.
    /// </summary>
    private static void ProgressOrLabelStateChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
        if ((sender as RoundedProgressButton) is RoundedProgressButton target)
        {
            // Boxed values are compared with Object.Equals, so setting the same double or string
            // again does no work.
            if (Object.Equals(args.OldValue, args.NewValue))
                return;

            target.UpdateStatus();
            target.UpdateState();
            target.OnPropertyChanged(nameof(IsIndeterminate));
        }
    }

    /// <summary>
    /// Same steps as the shared callback, kept separate for DownloadState.
    /// </summary>
    private static void DownloadStateChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
        if ((sender as RoundedProgressButton) is RoundedProgressButton target)
        {
            if (Object.Equals(args.OldValue, args.NewValue))
                return;

            // Update state
            target.UpdateStatus();
            target.UpdateState();
            target.OnPropertyChanged(nameof(IsIndeterminate));
        }
    }

    /// <summary>
    /// StatusString is the automation item status. Example: Downloading, Product "Foo", progress 42
    /// gives the localized "Downloading" + " Foo (42%)"; at progress 0 the percent is left out.
    /// </summary>
    private void UpdateStatus()
    {
        var productString = string.IsNullOrEmpty(Product) ? string.Empty : " " + Product;

        var oldValue = StatusString;

        // Installed omits the product, while None and Cancelled give null, so the peer falls back
        // to the base item status.
        StatusString = DownloadState switch
        {
            DorbezaDownloaderDownloadState.Installing => L.Localized("Installing") + productString,
            DorbezaDownloaderDownloadState.Uninstalling => L.Localized("Uninstalling") + productString,
            DorbezaDownloaderDownloadState.Downloading => DownloadProgress > 0.0 ? $"{L.Localized("Downloading")}{productString} ({DownloadProgress}%)" : L.Localized("Downloading") + productString,
            DorbezaDownloaderDownloadState.Paused => L.Localized("Paused") + productString,
            DorbezaDownloaderDownloadState.Installed => L.Localized("Installed"),
            _ => null,
        };
        if (!string.Equals(oldValue, StatusString))
        {
            var peer = FrameworkElementAutomationPeer.FromElement(this) as RoundedProgressButtonAutomationPeer;
        }
    }

    /// <summary>
    /// Maps DownloadState plus the Alt flag to a visual state name and to DescriptiveString. With
    /// Alt held, Downloading and Paused switch to a stop action and Installed to uninstall; without
    /// Alt, the text adds the localized Alt hint.
    /// </summary>
    private void UpdateState()
    {
        var productString = string.IsNullOrEmpty(Product) ? string.Empty : " " + Product;

        var oldValue = DescriptiveString;

        switch (DownloadState)
        {
            case DorbezaDownloaderDownloadState.None:
            case DorbezaDownloaderDownloadState.Cancelled:
                VisualStateManager.GoToState(this, "UninstalledState", true);
                DescriptiveString = L.Localized("Get") + productString; 
                break;
            // Example without Alt: "ProgressState" with the localized "Pause" + " Foo (" +
            // alt-stop hint + ")".
            case DorbezaDownloaderDownloadState.Downloading:
                if (DorbezaWindow.IsAltKeyPressed)
                {
                    VisualStateManager.GoToState(this, "ProgressStopState", true);
                    DescriptiveString = L.Localized("Stop") + productString;
                }
                else
                {
                    VisualStateManager.GoToState(this, "ProgressState", true);
                    DescriptiveString = L.Localized("Pause") + productString + " (" + L.Localized("alt-stop") + ")";
                }
                break;
            // Both use the read-only progress state, and the name is just Product, which can be
            // null.
            case DorbezaDownloaderDownloadState.Installing:
            case DorbezaDownloaderDownloadState.Uninstalling:
                VisualStateManager.GoToState(this, "ProgressReadonlyState", true);
                DescriptiveString = Product;
                break;
            case DorbezaDownloaderDownloadState.Installed:
                if (DorbezaWindow.IsAltKeyPressed)
                {
                    VisualStateManager.GoToState(this, "UninstallState", true);
                    DescriptiveString = L.Localized("Uninstall") + productString;
                }
                else
                {
                    VisualStateManager.GoToState(this, "InstalledState", true);
                    DescriptiveString = Product + " (" + L.Localized("alt-remove") + ")";
                }
                break;
            // Paused shares the stop state with Downloading when Alt is held; otherwise it offers
            // resume.
            case DorbezaDownloaderDownloadState.Paused:
                if (DorbezaWindow.IsAltKeyPressed)
                {
                    VisualStateManager.GoToState(this, "ProgressStopState", true);
                    DescriptiveString = L.Localized("Stop") + productString;
                }
                else
                {
                    VisualStateManager.GoToState(this, "ProgressResumeState", true);
                    DescriptiveString = L.Localized("Resume") + productString + " (" + L.Localized("alt-stop") + ")";
                }
                break;
        }

        // Set on every call, even when the text is unchanged, so the tooltip always matches the
        // last state.
        ToolTipService.SetToolTip(this, DescriptiveString);

        if (!string.Equals(oldValue, DescriptiveString))
        {
            var peer = FrameworkElementAutomationPeer.FromElement(this) as RoundedProgressButtonAutomationPeer;
        }
    }

    protected override AutomationPeer OnCreateAutomationPeer()
    {
        return new RoundedProgressButtonAutomationPeer(this);
    }

    /// <summary>
    /// The peer is a button with Invoke and a read-only 0–100 RangeValue whose step sizes are zero.
    /// </summary>
    private class RoundedProgressButtonAutomationPeer : FrameworkElementAutomationPeer, IInvokeProvider, IRangeValueProvider
    {
        private readonly RoundedProgressButton _owner;

        public bool IsReadOnly => true;

        public double LargeChange => 0.0;
        public double Maximum => 100.0;
        public double Minimum => 0.0;
        public double SmallChange => 0.0;
        /// <summary>
        /// Read from the ProgressRing element rather than from DownloadProgress.
        /// </summary>
        public double Value => _owner.ProgressRing.Value;

        public RoundedProgressButtonAutomationPeer(RoundedProgressButton owner) : base(owner)
        {
            _owner = owner;
        }

        protected override string GetClassNameCore()
        {
            return nameof(RoundedProgressButton);
        }

        protected override string GetNameCore()
        {
            return _owner.DescriptiveString;
        }

        protected override string GetItemStatusCore()
        {
            // A null StatusString (None, Cancelled) leaves the base item status in place.
            return _owner.StatusString ?? base.GetItemStatusCore();
        }

        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.Button;
        }

        protected override IList<AutomationPeer> GetChildrenCore()
        {
            // An empty list keeps the inner template parts out of the automation tree, so the
            // button reads as one element.
            return new List<AutomationPeer>();
        }

        protected override bool IsContentElementCore()
        {
            return true;
        }

        /// <summary>
        /// Invoke is always offered; RangeValue only while Downloading with progress above zero,
        /// the same case in which StatusString shows a percent.
        /// </summary>
        protected override object GetPatternCore(PatternInterface patternInterface)
        {
            if (patternInterface == PatternInterface.Invoke)
            {
                return this;
            }
            else if (patternInterface == PatternInterface.RangeValue && _owner.DownloadState == DorbezaDownloaderDownloadState.Downloading && _owner.DownloadProgress > 0.0)
            {
                return this;
            }

            return base.GetPatternCore(patternInterface);
        }

        protected override bool IsKeyboardFocusableCore()
        {
            return true;
        }

        void IInvokeProvider.Invoke()
        {
            // Routing through ButtonInvoked applies the same Alt check to automation clients as to
            // pointer input.
            _owner.ButtonInvoked(this, new RoutedEventArgs());
        }

        /// <summary>
        /// IsReadOnly is true, so clients are told the value cannot be set; this method leaves it
        /// unchanged.
        /// </summary>
        public void SetValue(double value)
        {
        }
    }
}
