/*
 * Shows a muted, looping video from Source inside the templated MediaPlayerElement part.
 * UpdateSource runs both when Source changes and when the template is applied, whichever comes
 * last. The HoverTarget setter moves the pointer handlers from the old element to the new one, so
 * only the current target starts and pauses playback.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Windows.Media.Core;

namespace Dorbeza.Controls;

/// <summary>
/// Background video of the hero and element pack cards: it plays (muted, looping) while the
/// pointer is over HoverTarget and pauses when it leaves.
/// </summary>
[TemplatePart(Name = PlayerName, Type = typeof(MediaPlayerElement))]
public sealed class DorbezaVideo : Control
{
    private const string PlayerName = "PART_Player";

    public static readonly DependencyProperty SourceProperty =
        DependencyProperty.Register(nameof(Source), typeof(string), typeof(DorbezaVideo), new PropertyMetadata(null, (d, _) => ((DorbezaVideo)d).UpdateSource()));

    private MediaPlayerElement? _player;
    private UIElement? _hoverTarget;

    public DorbezaVideo()
    {
        DefaultStyleKey = typeof(DorbezaVideo);
    }

    public string? Source
    {
        get => (string?)GetValue(SourceProperty);
        set => SetValue(SourceProperty, value);
    }

    public UIElement? HoverTarget
    {
        get => _hoverTarget;
        set
        {
            // Unsubscribing first keeps a replaced target from still playing or pausing this
            // video.
            if (_hoverTarget != null)
            {
                _hoverTarget.PointerEntered -= HoverTarget_PointerEntered;
                _hoverTarget.PointerExited -= HoverTarget_PointerExited;
            }
            _hoverTarget = value;
            if (_hoverTarget != null)
            {
                _hoverTarget.PointerEntered += HoverTarget_PointerEntered;
                _hoverTarget.PointerExited += HoverTarget_PointerExited;
            }
        }
    }

    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        _player = GetTemplateChild(PlayerName) as MediaPlayerElement;
        UpdateSource();
    }

    private void UpdateSource()
    {
        // Before the template is applied there is no player. A Source set earlier is still
        // applied, because OnApplyTemplate calls UpdateSource again.
        if (_player == null)
            return;
        // Source is parsed with new Uri, which throws on a relative or malformed string.
        _player.Source = string.IsNullOrEmpty(Source) ? null : MediaSource.CreateFromUri(new Uri(Source));
        // When the element has no MediaPlayer yet, the muting and looping settings are skipped.
        if (_player.MediaPlayer != null)
        {
            _player.MediaPlayer.IsMuted = true;
            _player.MediaPlayer.IsLoopingEnabled = true;
        }
    }

    /// <summary>
    /// The null-conditional calls make pointer events before the template or player exist do
    /// nothing.
    /// </summary>
    private void HoverTarget_PointerEntered(object sender, PointerRoutedEventArgs e) => _player?.MediaPlayer?.Play();

    private void HoverTarget_PointerExited(object sender, PointerRoutedEventArgs e) => _player?.MediaPlayer?.Pause();
}
