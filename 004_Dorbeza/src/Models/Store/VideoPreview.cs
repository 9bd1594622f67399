/*
 * Video preview whose playback source is created from the asset URL each time it is read.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Windows.Media.Core;
using Windows.Media.Playback;

namespace Dorbeza.Models.Store;

public partial class VideoPreview : Preview
{
    public IMediaPlaybackSource PlaybackSource => MediaSource.CreateFromUri(new Uri(AssetUrl));
    [ObservableProperty]
    private string _thumbnail;
}
