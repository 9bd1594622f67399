/*
 * Plays audio demos through one MediaPlayer shared by every instance of the control, and opens
 * other demos' URLs with the system launcher. Each instance tags the MediaSource it plays with its
 * own Guid under the "ID" custom property. Playback state changes are marshalled onto the
 * control's dispatcher. There, the instance that owns the current source shows its progress ring,
 * play or stop button, and every other subscribed instance falls back to its play button.
 * DisposeMediaPlayer tears the shared player down, and the next constructor or audio click builds
 * a fresh one.
 */
using CommunityToolkit.WinUI;
using Microsoft.UI.Xaml;
using System;

namespace Dorbeza.Controls.Library;
public sealed partial class LibraryDemoControl : Microsoft.UI.Xaml.Controls.UserControl
{
    public Client.Common.Models.LibraryDemo Demo
    {
        get { return (Client.Common.Models.LibraryDemo)GetValue(DemoProperty); }
        set { SetValue(DemoProperty, value); }
    }

    #region Statics
    /// <summary>
    /// Static so all controls share it; assigning a new Source from one control replaces whatever
    /// another control was playing.
    /// </summary>
    private static Windows.Media.Playback.MediaPlayer _storeDemoMediaPlayer = null;
    #endregion

    #region Fields
    /// <summary>
    /// Identity tag compared against the playing source's "ID" property to tell whether this
    /// control started the current playback.
    /// </summary>
    private readonly Guid _randomId;
    private readonly Microsoft.UI.Dispatching.DispatcherQueue _dispatcherQueue;
    #endregion

    #region Constructor
    public LibraryDemoControl()
    {
        this.InitializeComponent();
        CreateMediaPlayerIfMissing();
        _randomId = Guid.NewGuid();
        _storeDemoMediaPlayer.PlaybackSession.PlaybackStateChanged += PlaybackSession_PlaybackStateChanged;
        // Captured on the constructing thread so the state handler can update this control's
        // buttons on that thread.
        _dispatcherQueue = Microsoft.UI.Dispatching.DispatcherQueue.GetForCurrentThread();
    }

    private static void CreateMediaPlayerIfMissing()
    {
        // Only builds a player when none exists, so repeated construction keeps a single shared
        // instance.
        _storeDemoMediaPlayer ??= new Windows.Media.Playback.MediaPlayer()
        {
            AudioCategory = Windows.Media.Playback.MediaPlayerAudioCategory.Media
        };
    }
    #endregion

    #region Event Handlers
    private async void PlaybackSession_PlaybackStateChanged(Windows.Media.Playback.MediaPlaybackSession sender, object args)
    {
        await _dispatcherQueue.EnqueueAsync(() =>
        {
            if (_storeDemoMediaPlayer?.Source is not Windows.Media.Core.MediaSource mediaSource)
                return;
            // Example: if control A is showing its stop button and control B then starts a demo,
            // A's handler sees B's Guid and resets A to the play button.
            if ((Guid)mediaSource.CustomProperties["ID"] != _randomId)
            {
                this.DemoButton.Visibility = Visibility.Visible;
                this.StopButton.Visibility = Visibility.Collapsed;
                this.ProgressRing.Visibility = Visibility.Collapsed;
                return;
            }

            switch (sender.PlaybackState)
            {
                case Windows.Media.Playback.MediaPlaybackState.Buffering:
                case Windows.Media.Playback.MediaPlaybackState.Opening:
                    //Buffering, show loading
                    ProgressRing.Visibility = Visibility.Visible;
                    DemoButton.Visibility = Visibility.Collapsed;
                    StopButton.Visibility = Visibility.Collapsed;
                    break;
                case Windows.Media.Playback.MediaPlaybackState.None:
                    //Not init play button
                    ProgressRing.Visibility = Visibility.Collapsed;
                    DemoButton.Visibility = Visibility.Visible;
                    StopButton.Visibility = Visibility.Collapsed;
                    break;
                case Windows.Media.Playback.MediaPlaybackState.Paused:
                    //Not played yet, show play button
                    ProgressRing.Visibility = Visibility.Collapsed;
                    DemoButton.Visibility = Visibility.Visible;
                    StopButton.Visibility = Visibility.Collapsed;
                    break;
                case Windows.Media.Playback.MediaPlaybackState.Playing:
                    //Playing, show stop button
                    ProgressRing.Visibility = Visibility.Collapsed;
                    DemoButton.Visibility = Visibility.Collapsed;
                    StopButton.Visibility = Visibility.Visible;
                    break;
                default:
                    break;
            }
        });
    }
    #endregion

    #region User Interactions
    /// <summary>
    /// Pauses first when possible, then disposes and nulls the shared player so that
    /// CreateMediaPlayerIfMissing will build a new one.
    /// </summary>
    public static void DisposeMediaPlayer()
    {
        if (_storeDemoMediaPlayer is not null)
        {
            if (_storeDemoMediaPlayer.CanPause)
            {
                _storeDemoMediaPlayer.Pause();
            }
            _storeDemoMediaPlayer.Dispose();
            _storeDemoMediaPlayer = null;
        }
    }
    #endregion

    #region Callbacks
    private async void OnDemoClick(object sender, RoutedEventArgs e)
    {
        // Exact, case-sensitive match; any other type, including null, opens Demo.Url externally
        // instead.
        if (Demo.Type == "audio")
        {
            var mediaSource = Windows.Media.Core.MediaSource.CreateFromUri(new Uri(Demo.Url));
            mediaSource.CustomProperties["ID"] = _randomId;
            CreateMediaPlayerIfMissing();
            // Removing before adding keeps this control at one subscription, whether it already
            // subscribed in the constructor or the player was recreated after disposal.
            _storeDemoMediaPlayer.PlaybackSession.PlaybackStateChanged -= PlaybackSession_PlaybackStateChanged;
            _storeDemoMediaPlayer.PlaybackSession.PlaybackStateChanged += PlaybackSession_PlaybackStateChanged;
            _storeDemoMediaPlayer.Source = mediaSource;
            _storeDemoMediaPlayer.Play();
        }
        else
        {
            await Windows.System.Launcher.LaunchUriAsync(new Uri(Demo.Url));
        }
    }

    private void OnStopClick(object sender, RoutedEventArgs e)
    {
        // Pausing moves the session to Paused, which the state handler maps back to the play
        // button; does nothing if the player was disposed.
        _storeDemoMediaPlayer?.Pause();
    }
    #endregion
}
