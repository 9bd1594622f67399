using Dorbeza.Extensions;
using Dorbeza.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.Controls;

/// <summary>
/// Base of the controls that play an audio preview (PlaybackButton, WaveformProgress). Id is the
/// hash of Source, the id AudioPlaybackManager reports for a source it plays, so a control reacts
/// only to the state of its own item.
/// </summary>
public abstract class PlayableBase : Control
{
    public static readonly DependencyProperty SourceProperty =
        DependencyProperty.Register(nameof(Source), typeof(string), typeof(PlayableBase), new PropertyMetadata(null));

    public static readonly DependencyProperty TitleProperty =
        DependencyProperty.Register(nameof(Title), typeof(string), typeof(PlayableBase), new PropertyMetadata(null));

    public static readonly DependencyProperty DurationHintProperty =
        DependencyProperty.Register(nameof(DurationHint), typeof(TimeSpan?), typeof(PlayableBase), new PropertyMetadata(null));

    private readonly DispatcherQueue _dispatcherQueue;

    protected PlayableBase()
    {
        _dispatcherQueue = DispatcherQueue.GetForCurrentThread();
        PlaybackManager = App.Current.Services.GetRequiredService<AudioPlaybackManager>();
        Loaded += (_, _) => PlaybackManager.StateChanged += PlaybackManager_StateChanged;
        Unloaded += (_, _) => PlaybackManager.StateChanged -= PlaybackManager_StateChanged;
    }

    protected AudioPlaybackManager PlaybackManager { get; }

    public string? Source
    {
        get => (string?)GetValue(SourceProperty);
        set => SetValue(SourceProperty, value);
    }

    public string? Title
    {
        get => (string?)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public TimeSpan? DurationHint
    {
        get => (TimeSpan?)GetValue(DurationHintProperty);
        set => SetValue(DurationHintProperty, value);
    }

    public string? Id => string.IsNullOrEmpty(Source) ? null : new Uri(Source).Hash();

    /// <summary>
    /// Plays this control's source, or toggles play/pause when it is already the current item.
    /// A start position seeks within the current item or starts a new one there.
    /// </summary>
    public async Task InvokeAsync(TimeSpan? startPosition = null)
    {
        if (string.IsNullOrEmpty(Source))
            return;

        if (PlaybackManager.CurrentMediaState.Id == Id && PlaybackManager.CurrentMediaState.State != AudioPlaybackManager.MediaState.Idle)
        {
            if (startPosition is { } position)
                PlaybackManager.GoToPosition(position);
            else
                PlaybackManager.TogglePlayPause();
            return;
        }

        var uri = new Uri(Source);
        if (uri.AbsolutePath.EndsWith(".opus", StringComparison.OrdinalIgnoreCase))
            await PlaybackManager.PlayFromOpusUriAsync(uri, Title ?? string.Empty, startPosition ?? TimeSpan.Zero, DurationHint);
        else
            PlaybackManager.PlayFromUri(uri, Title ?? string.Empty, startPosition ?? TimeSpan.Zero, DurationHint);
    }

    protected abstract void OnAudioStateChanged(AudioPlaybackManager.PlaybackState e);

    private void PlaybackManager_StateChanged(object? sender, AudioPlaybackManager.PlaybackState e)
    {
        if (_dispatcherQueue.HasThreadAccess)
            OnAudioStateChanged(e);
        else
            _dispatcherQueue.TryEnqueue(() => OnAudioStateChanged(e));
    }
}
