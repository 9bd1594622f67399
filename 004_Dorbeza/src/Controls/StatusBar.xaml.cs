/*
 * Drives a status strip that shows either an audio playback bar or a progress bar for items
 * tracked by the ZalraVexStateManager, plus a compact switcher when both have something to show.
 * The constructor resolves its services from App.Current.Services, subscribes to their events
 * through weak listeners, and runs each handler once so the strip starts with current values.
 * Every handler goes through UpdateIfVisible, which picks the visibility and which bar to show,
 * and then fills PlaybackBarMeta or DownloadBarMeta, the objects the XAML binds to. The Switcher*
 * properties mirror whichever bar is hidden; the handlers and OnToggleDisplay keep them in sync.
 * Holding Alt swaps the pause or resume actions for stop.
 */
using System;
using System.Collections.ObjectModel;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Helpers;
using Dorbeza.Models.StatusBar;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Dorbeza.Views.Tabs;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Models.Products.Stubs;
using CommunityToolkit.Common;

namespace Dorbeza.Controls;

[ObservableObject]
public sealed partial class StatusBar : UserControl
{
    /// <summary>
    /// Static, so it is shared by every StatusBar instance and holds whatever the most recent
    /// UpdateIfVisible call on any instance set.
    /// </summary>
    public static bool IsStatusBarVisible;

    private readonly AudioPlaybackManager _playbackManager;
    private readonly NavigationService _navigationService;
    private readonly ZalraVexStateManager _zalraVexStateManager;
    private readonly WindowsDispatcherService _dispatcherService;

    /// <summary>
    /// True shows the download bar and false shows the playback bar. DisplayPlaybackBar and
    /// SwitcherIcon are computed from this value, so changes also raise notifications for them.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(DisplayPlaybackBar))]
    [NotifyPropertyChangedFor(nameof(SwitcherIcon))]
    public bool _displayDownloadBar;

    /// <summary>
    /// Set only by UpdateIfVisible, which turns it on when the playback side and the download side
    /// both have content.
    /// </summary>
    [ObservableProperty]
    public bool _displaySwitcher;

    /// <summary>
    /// The switcher fields hold the progress, indeterminate flag and caption of the bar that is
    /// currently hidden, copied from the matching Meta object.
    /// </summary>
    [ObservableProperty]
    private double _switcherProgress;

    [ObservableProperty]
    private bool _switcherIndeterminate = true;

    [ObservableProperty]
    private string _switcherDescription;

    [ObservableProperty]
    private StatusBar.DownloadBarData _downloadBarMeta;

    [ObservableProperty]
    private StatusBar.PlaybackBarData _playbackBarMeta;

    /// <summary>
    /// The listeners hold this control weakly, so the long-lived services' events do not keep an
    /// unloaded control alive. Each one's detach action unsubscribes it from the service.
    /// </summary>
    private readonly WeakEventListener<StatusBar, object, AudioPlaybackManager.PlaybackState>
        _weakAudioStateChanged;

    private readonly WeakEventListener<StatusBar, object, EventArgs> _weakAudioVolumeChanged;

    private readonly WeakEventListener<StatusBar, object, EventArgs> _weakNavigation;

    private readonly WeakEventListener<StatusBar, object, EventArgs>
        _weakDownloaderStateChanged;

    public StatusBar()
    {
        InitializeComponent();
        _playbackManager = App.Current.Services
            .GetRequiredService<AudioPlaybackManager>();

        // The lambdas are static and cannot capture this, so the listener passes the instance in.
        // The detach action resolves the service again from the container instead of reading the
        // field.
        _weakAudioStateChanged = new(this)
        {
            OnEventAction = static (instance, source, eventArgs)
                => instance.AudioPlaybackManager_StateChanged(source, eventArgs),
            OnDetachAction = static instance => App.Current.Services
                .GetRequiredService<AudioPlaybackManager>().StateChanged
                -= instance.OnEvent,
        };
        _playbackManager.StateChanged += _weakAudioStateChanged.OnEvent;

        _weakAudioVolumeChanged = new(this)
        {
            OnEventAction = static (instance, source, eventArgs)
                => instance.AudioPlaybackManager_VolumeChanged(source, eventArgs),
            OnDetachAction = static instance => App.Current.Services
                .GetRequiredService<AudioPlaybackManager>().VolumeChanged -= instance.OnEvent
        };
        _playbackManager.VolumeChanged += _weakAudioVolumeChanged.OnEvent;

        _navigationService = App.Current.Services.GetRequiredService<NavigationService>();
        _weakNavigation = new(this)
        {
            OnEventAction = static (instance, source, eventArgs)
                => instance.NavigationService_Navigated(source, eventArgs),
            OnDetachAction = static instance => App.Current.Services
                .GetRequiredService<NavigationService>().Navigated -= instance.OnEvent
        };
        _navigationService.Navigated += _weakNavigation.OnEvent;

        _zalraVexStateManager = App.Current.Services
            .GetRequiredService<ZalraVexStateManager>();
        _weakDownloaderStateChanged = new(this)
        {
            OnEventAction = static (instance, source, eventArgs)
                => instance.ZalraVexStateManager_StateChanged(source, eventArgs),
            OnDetachAction = static instance => App.Current.Services
                .GetRequiredService<ZalraVexStateManager>().StateChanged -= instance.OnEvent
        };
        _zalraVexStateManager.StateChanged +=
            _weakDownloaderStateChanged.OnEvent;

        _dispatcherService = App.Current.Services.GetRequiredService<WindowsDispatcherService>();

        // Both Meta objects are created before the priming calls below, because those handlers
        // write into them.
        DownloadBarMeta = new DownloadBarData(App.Current.Services.GetRequiredService<ItemManager>());
        PlaybackBarMeta = new PlaybackBarData(_playbackManager);

        // Primes the bars with the current state. The sender argument is null because none of the
        // handlers read it.
        AudioPlaybackManager_StateChanged(null, _playbackManager.CurrentMediaState);
        AudioPlaybackManager_VolumeChanged(null, EventArgs.Empty);
        ZalraVexStateManager_StateChanged(null, EventArgs.Empty);
        // The download handler only queues its work on the dispatcher, so this call evaluates
        // visibility immediately instead of waiting for that callback.
        UpdateIfVisible();
    }

    /// <summary>
    /// Loaded can fire again when the control re-enters the tree. The IsRegistered check prevents a
    /// second registration, which WeakReferenceMessenger would reject with an exception.
    /// </summary>
    private void StatusBar_Loaded(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
    {
        if (!WeakReferenceMessenger.Default.IsRegistered<AltKeyPressStateChangedMessage>(this))
        {
            WeakReferenceMessenger.Default.Register<StatusBar, AltKeyPressStateChangedMessage>(
                this, static (b, _)
                    => b.UpdateAltState());
        }
    }

    /// <summary>
    /// Releases the message registration and detaches all four event listeners.
    /// </summary>
    private void StatusBar_Unloaded(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
    {
        WeakReferenceMessenger.Default.Unregister<AltKeyPressStateChangedMessage>(this);
        _weakAudioStateChanged.Detach();
        _weakAudioVolumeChanged.Detach();
        _weakNavigation.Detach();
        _weakDownloaderStateChanged.Detach();
    }

    /// <summary>
    /// Runs on each Alt key message and reruns both state handlers, so the playback button icon,
    /// its tooltip and the CanPauseAll, CanResumeAll and CanStopAll flags match
    /// DorbezaWindow.IsAltKeyPressed.
    /// </summary>
    private void UpdateAltState()
    {
        if (_playbackManager != null)
            AudioPlaybackManager_StateChanged(_playbackManager, _playbackManager.CurrentMediaState);
        if (_zalraVexStateManager != null)
            ZalraVexStateManager_StateChanged(_zalraVexStateManager, EventArgs.Empty);
    }

    /// <summary>
    /// Maps the playback state onto PlaybackBarMeta. The Paused case leaves Progress and
    /// Indeterminate as the last Playing update left them, so the bar freezes where playback
    /// stopped.
    /// </summary>
    private void AudioPlaybackManager_StateChanged(object sender,
        AudioPlaybackManager.PlaybackState e)
    {
        UpdateIfVisible();
        PlaybackBarMeta.Title = _playbackManager.MediaTitle;

        switch (e.State)
        {
            case AudioPlaybackManager.MediaState.Loading:
                PlaybackBarMeta.PlaybackButtonIcon = "\uE978";
                PlaybackBarMeta.PlaybackButtonTooltip = "Stop".Localized();
                PlaybackBarMeta.Progress = 0;
                PlaybackBarMeta.Indeterminate = true;
                break;
            case AudioPlaybackManager.MediaState.Playing:
                if (DorbezaWindow.IsAltKeyPressed)
                {
                    PlaybackBarMeta.PlaybackButtonIcon = "\uE978";
                    PlaybackBarMeta.PlaybackButtonTooltip = "Stop".Localized();
                }
                else
                {
                    PlaybackBarMeta.PlaybackButtonIcon = "\uF8AE";
                    PlaybackBarMeta.PlaybackButtonTooltip = "Pause".Localized() + " (" + "alt-stop".Localized() + ")";
                }

                // A negative duration is treated as unknown and shows an indeterminate bar. For
                // example, a position of 30 s in a 120 s track gives 0.25, shown as 25. A position
                // past the end is clamped to 100.
                if (_playbackManager.MediaDuration >= TimeSpan.Zero)
                {
                    var progress = e.Position.TotalMilliseconds /
                               _playbackManager.MediaDuration.TotalMilliseconds;
                    if (progress > 1) progress = 1;
                    PlaybackBarMeta.Progress = progress * 100;
                    PlaybackBarMeta.Indeterminate = false;
                }
                else
                {
                    PlaybackBarMeta.Progress = 0;
                    PlaybackBarMeta.Indeterminate = true;
                }

                break;
            case AudioPlaybackManager.MediaState.Paused:
                if (DorbezaWindow.IsAltKeyPressed)
                {
                    PlaybackBarMeta.PlaybackButtonIcon = "\uE978";
                    PlaybackBarMeta.PlaybackButtonTooltip = "Stop".Localized();
                }
                else
                {
                    PlaybackBarMeta.PlaybackButtonIcon = "\uF5B0";
                    PlaybackBarMeta.PlaybackButtonTooltip = "Resume".Localized() + " (" + "alt-stop".Localized() + ")";
                }

                break;
            case AudioPlaybackManager.MediaState.Idle:
                PlaybackBarMeta.PlaybackButtonIcon = "\uF5B0";
                PlaybackBarMeta.PlaybackButtonTooltip = "Play".Localized();
                PlaybackBarMeta.Progress = 0;
                PlaybackBarMeta.Indeterminate = false;
                break;
        }

        // While the download bar is showing, the switcher displays playback, so it gets the values
        // just computed.
        if (DisplayDownloadBar)
        {
            SwitcherProgress = PlaybackBarMeta.Progress;
            SwitcherIndeterminate = PlaybackBarMeta.Indeterminate;
            SwitcherDescription = PlaybackBarMeta.Title;
        }
    }

    /// <summary>
    /// The manager's volume is on a 0–1 scale and the bar uses 0–100. For example, 0.4 becomes 40,
    /// which falls in the under-50 band of VolumeButtonIcon.
    /// </summary>
    private void AudioPlaybackManager_VolumeChanged(object sender, EventArgs e)
    {
        PlaybackBarMeta.Volume = _playbackManager.Volume * 100;
        PlaybackBarMeta.IsMuted = _playbackManager.IsMuted;
    }

    private void NavigationService_Navigated(object sender, EventArgs eventArgs)
    {
        UpdateIfVisible();
    }

    /// <summary>
    /// The event can arrive on any thread, so all the work is marshalled to the UI thread.
    /// RunAsyncVoid starts it without waiting. The manager's values are read inside the callback,
    /// so they are current when it runs rather than when the event fired.
    /// </summary>
    private void ZalraVexStateManager_StateChanged(object sender, EventArgs e)
    {
        AsyncUtil.RunAsyncVoid(async () =>
        {
            await _dispatcherService.RunOnUIThreadAsync(() =>
            {
                UpdateIfVisible();
                
                DownloadBarMeta.Description = _zalraVexStateManager.Description;

                var speed = _zalraVexStateManager.BytesPerSecond;
                var remaining = _zalraVexStateManager.TimeRemaining;
                var progress = _zalraVexStateManager.Progress;
                var downloadingItems = _zalraVexStateManager.GetDownloadingItems();
                var pausedItems = _zalraVexStateManager.GetPausedItems();

                // Downloading items take priority over paused ones. For example, with one item
                // downloading and three paused and Alt not held, only CanPauseAll is true; with
                // Alt held, only CanStopAll is. With no items in either list, all three flags are
                // false.
                if (downloadingItems.Count != 0)
                {
                    if (DorbezaWindow.IsAltKeyPressed)
                    {
                        DownloadBarMeta.CanPauseAll = false;
                        DownloadBarMeta.CanResumeAll = false;
                        DownloadBarMeta.CanStopAll = true;
                    }
                    else
                    {
                        DownloadBarMeta.CanPauseAll = true;
                        DownloadBarMeta.CanResumeAll = false;
                        DownloadBarMeta.CanStopAll = false;
                    }
                }
                else if (pausedItems.Count != 0)
                {
                    if (DorbezaWindow.IsAltKeyPressed)
                    {
                        DownloadBarMeta.CanPauseAll = false;
                        DownloadBarMeta.CanResumeAll = false;
                        DownloadBarMeta.CanStopAll = true;
                    }
                    else
                    {
                        DownloadBarMeta.CanPauseAll = false;
                        DownloadBarMeta.CanResumeAll = true;
                        DownloadBarMeta.CanStopAll = false;
                    }
                }
                else
                {
                    DownloadBarMeta.CanPauseAll = false;
                    DownloadBarMeta.CanResumeAll = false;
                    DownloadBarMeta.CanStopAll = false;
                }
                
                // Remaining times longer than 30 days are hidden. For example, 45 days sets
                // FormattedTime to null, and so does an unknown remaining time.
                if (remaining.HasValue && remaining.Value.Days <= 30)
                {
                    DownloadBarMeta.FormattedTime = UnitHelpers.GetFriendlyTimeSpan(remaining.Value, 2);
                }
                else
                {
                    DownloadBarMeta.FormattedTime = null;
                }

                // GetFriendlyBytesSpeed returns a number and a unit, which are joined with a space
                // for display.
                if (speed.HasValue)
                {
                    var (number, unit) = UnitHelpers.GetFriendlyBytesSpeed(speed.Value, 2);
                    DownloadBarMeta.FormattedSpeed = $"{number} {unit}";
                }
                else
                {
                    DownloadBarMeta.FormattedSpeed = null;
                }

                // An unknown progress value shows an indeterminate bar at 0.
                DownloadBarMeta.Progress = progress ?? 0;
                DownloadBarMeta.Indeterminate = progress == null;

                // While the playback bar is showing, the switcher displays download progress.
                if (!DisplayDownloadBar)
                {
                    SwitcherProgress = progress ?? 0;
                    SwitcherIndeterminate = progress == null;
                    SwitcherDescription = DownloadBarMeta.Description;
                }
            });
        });
    }

    /// <summary>
    /// Decides the visibility from three conditions: playback is not Idle, the current page is
    /// ElementsView or ElementPackDetailView, or the download description is non-empty. When
    /// playback or the page applies and there is also a description, only DisplaySwitcher is set,
    /// so the bar the user last chose stays in place. Without a description, the playback bar
    /// shows. With only a description, the download bar shows. With none of the three, the control
    /// collapses.
    /// </summary>
    private void UpdateIfVisible()
    {
        var hasPlaybackBarVisible =
            _playbackManager.CurrentMediaState.State is not AudioPlaybackManager
                .MediaState.Idle;
        var isOnDownloadPage = _navigationService.GetCurrentPageType() == typeof(ElementsView)
                               || _navigationService.GetCurrentPageType() == typeof(Dorbeza.Views.ElementPackDetailView);
        var hasDownloadBarVisible = !string.IsNullOrEmpty(_zalraVexStateManager.Description);

        if (hasPlaybackBarVisible || isOnDownloadPage || hasDownloadBarVisible)
        {
            Visibility = Microsoft.UI.Xaml.Visibility.Visible;
            IsStatusBarVisible = true;
            // The message is sent on every call, even when the visibility has not changed.
            WeakReferenceMessenger.Default.Send<StatusBarVisibilityChangedMessage>(new StatusBarVisibilityChangedMessage(IsStatusBarVisible));
            // Reaching this check means at least one condition holds, so exactly one of the three
            // branches below returns.
            if ((hasPlaybackBarVisible || isOnDownloadPage) && hasDownloadBarVisible)
            {
                DisplaySwitcher = true;
                return;
            }
            
            if ((hasPlaybackBarVisible || isOnDownloadPage) && !hasDownloadBarVisible)
            {
                DisplaySwitcher = false;
                DisplayDownloadBar = false;
                return;
            }

            if (hasDownloadBarVisible)
            {
                DisplaySwitcher = false;
                DisplayDownloadBar = true;
                return;
            }
        }
        else
        {
            Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
            IsStatusBarVisible = false;
            WeakReferenceMessenger.Default.Send<StatusBarVisibilityChangedMessage>(new StatusBarVisibilityChangedMessage(IsStatusBarVisible));
        }
    }

    /// <summary>
    /// The two bars are mutually exclusive, so this is always the inverse of DisplayDownloadBar.
    /// </summary>
    public bool DisplayPlaybackBar => !DisplayDownloadBar;

    /// <summary>
    /// Returns one of two glyphs depending on which bar is showing. The DisplayDownloadBar
    /// notification makes bindings refresh it.
    /// </summary>
    public string SwitcherIcon
    {
        get
        {
            if (DisplayPlaybackBar)
                return "\uE896";
            return "\uE768";
        }
    }

    /// <summary>
    /// Exposed as ToggleDisplayCommand. After flipping the bar, it loads the switcher from the bar
    /// that is now hidden.
    /// </summary>
    [RelayCommand]
    private void OnToggleDisplay()
    {
        DisplayDownloadBar = !DisplayDownloadBar;
        if (DisplayDownloadBar)
        {
            SwitcherProgress = PlaybackBarMeta.Progress;
            SwitcherIndeterminate = PlaybackBarMeta.Indeterminate;
            SwitcherDescription = PlaybackBarMeta.Title;
        }
        else
        {
            SwitcherProgress = DownloadBarMeta.Progress;
            SwitcherIndeterminate = DownloadBarMeta.Indeterminate;
            SwitcherDescription = DownloadBarMeta.Description;
        }
    }

    /// <summary>
    /// Converts the slider's 0–100 value to the manager's 0–1 scale; for example, 40 becomes 0.4.
    /// The manager's VolumeChanged event then writes the value back into PlaybackBarMeta.
    /// </summary>
    private void VolumeSlider_ValueChanged(object sender,
        Microsoft.UI.Xaml.Controls.Primitives.RangeBaseValueChangedEventArgs e)
    {
        _playbackManager.SetVolume(e.NewValue / 100d);
    }

    public partial class DownloadBarData : ObservableObject
    {
        /// <summary>
        /// The download bar state bound by the XAML. Its pause, resume and stop commands forward to
        /// ItemManager, while the Can* flags that govern them are set by StatusBar.
        /// </summary>
        private readonly ItemManager _itemManager;

        [ObservableProperty]
        private string _description;

        [ObservableProperty]
        private string _formattedSpeed;

        [ObservableProperty]
        private string _formattedTime;

        [ObservableProperty]
        private double _progress;

        /// <summary>
        /// Starts indeterminate until the first state update provides a progress value.
        /// </summary>
        [ObservableProperty]
        private bool _indeterminate = true;

        [ObservableProperty]
        private bool _canPauseAll;

        [ObservableProperty]
        private bool _canResumeAll;

        [ObservableProperty]
        private bool _canStopAll;

        public DownloadBarData(
            ItemManager itemManager)
        {
            _itemManager = itemManager;
        }

        [RelayCommand]
        private void OnResumeAll()
        {
            _itemManager.ResumeAllProducts();
        }

        [RelayCommand]
        private void OnPauseAll()
        {
            _itemManager.PauseAllProducts();
        }

        [RelayCommand]
        private void OnStopAll()
        {
            _itemManager.StopAllProducts();
        }
    }

    public partial class PlaybackBarData : ObservableObject
    {
        /// <summary>
        /// The playback bar state bound by the XAML. Its commands call AudioPlaybackManager
        /// directly, and StatusBar writes its display values.
        /// </summary>
        private readonly AudioPlaybackManager _playbackManager;

        /// <summary>
        /// Setting the title also notifies Titles, because that list is derived from it.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(Titles))]
        private string _title;

        [ObservableProperty]
        private string _playbackButtonIcon = "\uF5B0";

        [ObservableProperty]
        private string _playbackButtonTooltip = "Play".Localized();

        [ObservableProperty]
        private double _progress;

        [ObservableProperty]
        private bool _indeterminate;

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(VolumeButtonIcon), nameof(VolumeButtonTooltip))]
        private double _volume = 100;

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(VolumeButtonIcon), nameof(VolumeButtonTooltip))]
        private bool _isMuted;

        /// <summary>
        /// Builds a new collection on every read, so each read after a Title change gets fresh
        /// entries.
        /// </summary>
        public ObservableCollection<TitleData> Titles => BuildTitles();

        public string VolumeButtonIcon
        {
            // Mute takes precedence over the level. Otherwise the volume picks one of four bands;
            // for example, 60 falls in the under-75 band.
            get => Volume switch
            {
                _ when IsMuted => "\uE74F",
                < 25 => "\uE992",
                < 50 => "\uE993",
                < 75 => "\uE994",
                _ => "\uE995",
            };
        }

        public string VolumeButtonTooltip => IsMuted ? "Unmute".Localized() : "Mute".Localized();

        public PlaybackBarData(AudioPlaybackManager playbackManager)
        {
            _playbackManager = playbackManager;
        }

        /// <summary>
        /// While Loading, the command always stops playback. While Playing or Paused, it stops if
        /// Alt is held and otherwise toggles play and pause. In the Idle state it does nothing.
        /// </summary>
        [RelayCommand]
        private void OnPlayToggle()
        {
            switch (_playbackManager.CurrentMediaState.State)
            {
                case AudioPlaybackManager.MediaState.Loading:
                    _playbackManager.Stop();
                    break;
                case AudioPlaybackManager.MediaState.Playing:
                case AudioPlaybackManager.MediaState.Paused:
                    if (DorbezaWindow.IsAltKeyPressed)
                    {
                        _playbackManager.Stop();
                    }
                    else
                    {
                        _playbackManager.TogglePlayPause();
                    }
                    break;
            }
        }

        [RelayCommand]
        private void OnRewind()
        {
            _playbackManager.Rewind();
        }

        [RelayCommand]
        private void OnFastForward()
        {
            _playbackManager.FastForward();
        }

        [RelayCommand]
        private void OnToggleMute()
        {
            _playbackManager.SetMuted(!_playbackManager.IsMuted);
        }

        /// <summary>
        /// Splits the title on "||" and passes each segment through Truncate(50, true). Each entry
        /// is flagged as first or last; for example, "A||B||C" gives three entries with A marked
        /// first and C marked last. A single segment is marked both first and last, and a null
        /// title gives an empty collection.
        /// </summary>
        private ObservableCollection<TitleData> BuildTitles()
        {
            var titles = new ObservableCollection<TitleData>();
            var sourceTitles = this.Title?.Split("||") ?? Array.Empty<string>();
            for (var i = 0; i < sourceTitles.Length; i++)
            {
                titles.Add(new TitleData( 
                    sourceTitles[i].Truncate(50, true),
                    i == 0,
                    i == sourceTitles.Length - 1));
            }

            return titles;
        }
    }
}
