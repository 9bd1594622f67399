/*
 * Shows a round download control whose visible sub-button, tooltip text and progress ring follow
 * the bound DownloadState, DownloadProgress and Product values. Class handlers registered in the
 * static constructor route Label, Product and DownloadState changes to UpdateState, which rebuilds
 * DescriptiveString, toggles the three buttons and refreshes the ring. DownloadProgress changes
 * refresh only the ring. A click on any sub-button wired to ButtonInvoked runs the bound Command
 * with CommandParameter.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Interactivity;
using Avalonia.Media;
using Dorbeza.Client.Linux.Extensions;
using Dorbeza.Common.Models;
using System.Windows.Input;

namespace Dorbeza.Client.Linux.Controls;

public partial class RoundedProgressButton : UserControl
{
    #region Properties

    public string Label
    {
        get { return GetValue(LabelProperty); }
        set { SetValue(LabelProperty, value); }
    }

    public static readonly StyledProperty<string> LabelProperty =
        AvaloniaProperty.Register<RoundedProgressButton, string>(nameof(Label));

    public string Product
    {
        get { return GetValue(ProductProperty); }
        set { SetValue(ProductProperty, value); }
    }

    public static readonly StyledProperty<string> ProductProperty =
        AvaloniaProperty.Register<RoundedProgressButton, string>(nameof(Product));

    public ICommand Command
    {
        get { return GetValue(CommandProperty); }
        set { SetValue(CommandProperty, value); }
    }

    public static readonly StyledProperty<ICommand> CommandProperty =
        AvaloniaProperty.Register<RoundedProgressButton, ICommand>(nameof(Command));

    public object CommandParameter
    {
        get { return GetValue(CommandParameterProperty); }
        set { SetValue(CommandParameterProperty, value); }
    }

    public static readonly StyledProperty<object> CommandParameterProperty =
        AvaloniaProperty.Register<RoundedProgressButton, object>(nameof(CommandParameter));

    public DorbezaDownloaderDownloadState DownloadState
    {
        get => GetValue(DownloadStateProperty);
        set => SetValue(DownloadStateProperty, value);
    }

    public static readonly StyledProperty<DorbezaDownloaderDownloadState> DownloadStateProperty =
        AvaloniaProperty.Register<RoundedProgressButton, DorbezaDownloaderDownloadState>(nameof(DownloadState), DorbezaDownloaderDownloadState.Uninstalled);

    public double DownloadProgress
    {
        get => GetValue(DownloadProgressProperty);
        set => SetValue(DownloadProgressProperty, value);
    }

    /// <summary>
    /// Recomputed in UpdateState and pushed to the tooltip there. The private setter means it is
    /// only ever derived from the state, never assigned by callers.
    /// </summary>
    public string DescriptiveString { get; private set; }

    public static readonly StyledProperty<double> DownloadProgressProperty =
        AvaloniaProperty.Register<RoundedProgressButton, double>(nameof(DownloadProgress), 0);
    #endregion

    /// <summary>
    /// Registered once per type; each handler receives the instance whose property changed as s.
    /// </summary>
    static RoundedProgressButton()
    {
        LabelProperty.Changed.AddClassHandler<RoundedProgressButton>(
            (s, e) => s.DownloadStatePropertyChanged(e));
        
        ProductProperty.Changed.AddClassHandler<RoundedProgressButton>(
            (s, e) => s.DownloadStatePropertyChanged(e));

        DownloadStateProperty.Changed.AddClassHandler<RoundedProgressButton>(
            (s, e) => s.DownloadStatePropertyChanged(e));

        DownloadProgressProperty.Changed.AddClassHandler<RoundedProgressButton>(
            (s, e) => s.UpdateProgressRing());
    }

    /// <summary>
    /// InitializeComponent must run before UpdateState, because UpdateState writes to the named
    /// child buttons and rings that it creates.
    /// </summary>
    public RoundedProgressButton()
    {
        InitializeComponent();
        UpdateState();
    }

    private void ButtonInvoked(object sender, RoutedEventArgs e)
    {
        // With no Command bound, a click does nothing.
        Command?.Execute(CommandParameter);
    }

    private void DownloadStatePropertyChanged(AvaloniaPropertyChangedEventArgs e)
    {
        // Reassigning the same value raises no refresh, so the buttons and tooltip are not rebuilt
        // needlessly.
        if (Equals(e.OldValue, e.NewValue))
            return;

        UpdateState();
    }

    private void UpdateState()
    {
        // With Product "Editor" the suffix is " Editor", giving "Download Editor"; with a null or
        // empty Product the text is just "Download".
        string productSuffix = string.IsNullOrEmpty(Product) ? string.Empty : " " + Product;

        // The ring is refreshed first for every state, including states the switch below does not
        // handle.
        UpdateProgressRing();

        switch (DownloadState)
        {
            // A failed download offers the download again.
            case DorbezaDownloaderDownloadState.Uninstalled:
            case DorbezaDownloaderDownloadState.Failed:
            case DorbezaDownloaderDownloadState.FailedToStart:
                DescriptiveString = L.Localized("Download") + productSuffix;
                UninstallButton.IsVisible = false;
                GetButton.IsVisible = true;
                PauseResumeButton.IsVisible = false;

                break;
            case DorbezaDownloaderDownloadState.Downloading:
                DescriptiveString = L.Localized("Stop") + productSuffix;
                UninstallButton.IsVisible = false;
                GetButton.IsVisible = false;
                PauseResumeButton.IsVisible = true;

                PauseResumeButtonIcon.Value = "fa-solid fa-stop";
                break;
            case DorbezaDownloaderDownloadState.Installing:
                // While installing, no action is offered, so all three buttons hide and only the
                // spinning ring remains; the tooltip shows the bare product name.
                DescriptiveString = Product;
                UninstallButton.IsVisible = false;
                GetButton.IsVisible = false;
                PauseResumeButton.IsVisible = false;

                break;
            case DorbezaDownloaderDownloadState.Installed:
                DescriptiveString = L.Localized("Uninstall") + productSuffix;
                UninstallButton.IsVisible = true;
                GetButton.IsVisible = false;
                PauseResumeButton.IsVisible = false;

                break;
            case DorbezaDownloaderDownloadState.Paused:
                DescriptiveString = L.Localized("Resume") + productSuffix;
                UninstallButton.IsVisible = false;
                GetButton.IsVisible = false;
                PauseResumeButton.IsVisible = true;

                PauseResumeButtonIcon.Value = "fa-solid fa-play";
                break;
            // An unlisted state keeps the previous text and button visibility, and the tooltip
            // below is set again with that old text.
            default: break;
        }

        ToolTip.SetTip(this, DescriptiveString);
    }

    private void UpdateProgressRing()
    {
        // The ring is hidden only in Uninstalled, Installed and the failed states; Downloading,
        // Paused, Installing and any other state show one of the two rings behind the round button.
        bool shouldDisplay = DownloadState switch
        {
            DorbezaDownloaderDownloadState.Uninstalled => false,
            DorbezaDownloaderDownloadState.Installed => false,
            DorbezaDownloaderDownloadState.Failed or DorbezaDownloaderDownloadState.FailedToStart => false,
            _ => true,
        };
        // Only a download at exactly 0 progress or an install spins; a download at 0.35 shows the
        // determinate ring, and Paused keeps the determinate ring at its last value.
        bool isIndeterminate = DownloadState switch
        {
            DorbezaDownloaderDownloadState.Downloading => DownloadProgress == 0,
            DorbezaDownloaderDownloadState.Installing => true,
            _ => false,
        };

        if (!shouldDisplay)
        {
            // Both rings are disabled as well as hidden, so neither animates while nothing is
            // shown.
            IndeterminateProgressRing.IsEnabled = false;
            IndeterminateProgressRing.IsVisible = false;
            ProgressRing.IsEnabled = false;
            ProgressRing.IsVisible = false;

            return;
        }

        // The value is written before choosing a ring, so the determinate ring already holds the
        // current progress when it becomes visible.
        ProgressRing.Value = DownloadProgress;

        if (isIndeterminate)
        {
            // Exactly one ring is enabled and visible at a time; the other is disabled and hidden.
            IndeterminateProgressRing.IsEnabled = true;
            IndeterminateProgressRing.IsVisible = true;
            ProgressRing.IsEnabled = false;
            ProgressRing.IsVisible = false;
        }
        else
        {
            IndeterminateProgressRing.IsEnabled = false;
            IndeterminateProgressRing.IsVisible = false;
            ProgressRing.IsEnabled = true;
            ProgressRing.IsVisible = true;
        }

    }
}
