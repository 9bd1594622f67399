/*
 * Shows the playback state of one audio item, matched by Id, as a visual state plus a progress
 * ring. OnApplyTemplate finds the template's ring and button, routes clicks to InvokeAsync, and
 * hooks Loaded and Unloaded to subscribe to Alt-key messages. The overridden OnAudioStateChanged
 * maps a playback state to a visual state. An Alt-key message re-runs that mapping with the
 * manager's current state. GoToState remembers the last state name so that repeated requests are
 * skipped.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Dorbeza.Helpers;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;

namespace Dorbeza.Controls;

[TemplatePart(Name = ProgressRingName, Type = typeof(ProgressRing))]
[TemplatePart(Name = ButtonName, Type = typeof(Button))]
public sealed class PlaybackButton : PlayableBase
{
    private const string ProgressRingName = "PART_Progress";
    private const string ButtonName = "PART_Button";

    private const string PlaybackState_DefaultName = "Default";
    private const string PlaybackState_LoadingName = "Loading";
    private const string PlaybackState_PlayingName = "Playing";
    private const string PlaybackState_PausedName = "Paused";
    private const string PlaybackState_AltName = "Alt";

    /// <summary>
    /// Name of the last visual state applied. It is null until the first transition, so the first
    /// GoToState call always runs.
    /// </summary>
    private string? _currentState = null;

    private ProgressRing? _progressRing;
    private Button? _button;

    public PlaybackButton()
    {
        DefaultStyleKey = typeof(PlaybackButton);
    }

    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        _progressRing = GetTemplateChild(ProgressRingName) as ProgressRing;
        _button = GetTemplateChild(ButtonName) as Button;

        if (_progressRing != null)
        {
            // The ring gets a localized automation name so screen readers can announce it.
            AutomationProperties.SetName(_progressRing, "Playback progress".Localized());
        }

        if (_button != null)
        {
            _button.Click += Button_Click;
        }

        Loaded += PlaybackButton_Loaded;
        Unloaded += PlaybackButton_Unloaded;
    }

    private void Button_Click(object sender, RoutedEventArgs e)
    {
        AsyncUtil.RunAsyncVoid(() => InvokeAsync());
    }

    private void PlaybackButton_Loaded(object sender, RoutedEventArgs e)
    {
        // Loaded can fire more than once. Checking IsRegistered stops a second registration, which
        // WeakReferenceMessenger would reject with an exception.
        if (!WeakReferenceMessenger.Default.IsRegistered<AltKeyPressStateChangedMessage>(this))
        {
            // The static lambda gets the recipient as r, so it captures nothing and the messenger
            // keeps only a weak reference to this control.
            WeakReferenceMessenger.Default.Register<PlaybackButton, AltKeyPressStateChangedMessage>(this, static (r, m) => r.UpdateAltState());
        }
    }

    private void PlaybackButton_Unloaded(object sender, RoutedEventArgs e)
    {
        // Unloaded controls stop reacting to Alt presses. The next Loaded registers the control
        // again.
        WeakReferenceMessenger.Default.Unregister<AltKeyPressStateChangedMessage>(this);
    }

    private void UpdateAltState()
    {
        // Re-applies the current state so that holding or releasing Alt switches between Alt and
        // Playing or Paused without waiting for a playback event.
        OnAudioStateChanged(PlaybackManager.CurrentMediaState);
    }

    protected override void OnAudioStateChanged(AudioPlaybackManager.PlaybackState e)
    {
        // With no Id on either side, the control shows Default and an empty ring.
        if (string.IsNullOrEmpty(Id) || string.IsNullOrEmpty(e.Id))
        {
            if (_progressRing != null)
            {
                _progressRing.Value = 0;
            }
            GoToState(PlaybackState_DefaultName);
        }
        else if (Id != e.Id)
        {
            if (_progressRing != null)
            {
                _progressRing.Value = 0;
            }
            // Another item is active, so this control resets.
            GoToState(PlaybackState_DefaultName);
        }
        else
        {
            switch (e.State)
            {
                case AudioPlaybackManager.MediaState.Loading:
                    GoToState(PlaybackState_LoadingName);
                    break;
                case AudioPlaybackManager.MediaState.Playing:
                    // While Alt is held, the Alt visual replaces Playing.
                    if (DorbezaWindow.IsAltKeyPressed)
                    {
                        GoToState(PlaybackState_AltName);
                    }
                    else
                    {
                        GoToState(PlaybackState_PlayingName);
                    }
                    var mediaDuration = PlaybackManager.MediaDuration;
                    // A zero duration falls back to DurationHint when the control has one.
                    if (mediaDuration == TimeSpan.Zero)
                    {
                        if (DurationHint.HasValue)
                        {
                            mediaDuration = DurationHint.Value;
                        }
                    }
                    if (_progressRing != null)
                    {
                        // Example: a position of 30 s in a 120 s item gives 0.25, so the ring
                        // shows 25.
                        var value = e.Position.TotalMilliseconds / mediaDuration.TotalMilliseconds;
                        // The value is capped at 1, so a position past the duration (for example,
                        // a hint shorter than the real length) shows a full ring.
                        if (value > 1)
                        {
                            value = 1;
                        }
                        _progressRing.Value = value * 100;
                    }
                    break;
                // Paused leaves the ring value as it is, so it still shows where playback stopped.
                case AudioPlaybackManager.MediaState.Paused:
                    if (DorbezaWindow.IsAltKeyPressed)
                    {
                        GoToState(PlaybackState_AltName);
                    }
                    else
                    {
                        GoToState(PlaybackState_PausedName);
                    }
                    break;
                case AudioPlaybackManager.MediaState.Idle:
                    if (_progressRing != null)
                    {
                        _progressRing.Value = 0;
                    }
                    GoToState(PlaybackState_DefaultName);
                    break;
            }
        }
    }

    private void GoToState(string state)
    {
        // Re-applying the same state, as happens with successive Playing updates, is skipped. The
        // false argument jumps to the new state without transition animations.
        if (!string.Equals(_currentState, state))
        {
            VisualStateManager.GoToState(this, state, false);
            _currentState = state;
        }
    }
}
