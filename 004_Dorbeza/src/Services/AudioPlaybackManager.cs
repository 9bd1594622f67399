/*
 * Wraps one WinRT MediaPlayer for single-track audio and mirrors its session into a PlaybackState
 * value that listeners receive through StateChanged. Each Play method first calls ResetToLoading,
 * which stops any current track, makes a fresh cancellation source and reports Loading. It then
 * passes a media source to PlayFromSource. Player events are marshalled through the dispatcher
 * before they touch shared fields, so state updates and events run on the UI thread. Two flags
 * filter those reports: one is set by Stop until the next source is queued, and the other is set
 * while an Opus stream is fetched.
 */
using Microsoft.Extensions.Logging;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.OpusDecoder;
using System;
using System.Threading;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Media.Core;
using Windows.Media.Playback;
using Windows.Storage;
using Windows.Storage.Streams;

namespace Dorbeza.Services;

public class AudioPlaybackManager : IDisposable
{
	private readonly ILogger<AudioPlaybackManager> _logger;
	
	public enum MediaState
	{
		Idle = 0,
		Loading = 1,
		Playing = 2,
		Paused = 3
	}

	public struct PlaybackState
	{
		public string Id;
		public MediaState State;
		public TimeSpan Position;
	}
	
	
	/// <summary>
	/// Mutable struct, so StateChanged receivers and CurrentMediaState get copies and their changes
	/// never reach this field.
	/// </summary>
	private PlaybackState _internalState;

	/// <summary>
	/// Created by ResetToLoading and cancelled by Stop, a later ResetToLoading or Dispose; its
	/// token is handed to the Opus fetch.
	/// </summary>
	private CancellationTokenSource _playbackCTS = null;
	
	public event EventHandler<PlaybackState> StateChanged;
	public event EventHandler VolumeChanged;

	public bool IsMuted => _mediaPlayer.IsMuted;
	/// <summary>
	/// While muted, reports the cached level that SetMuted writes back on unmute.
	/// </summary>
	public double Volume => IsMuted ? _cachedVolume : _mediaPlayer.Volume;
	public TimeSpan MediaDuration => _mediaPlayer.NaturalDuration;
	public TimeSpan? MediaDurationHint { get; private set; }
	public string? MediaTitle { get; private set; }
	public PlaybackState CurrentMediaState => _internalState;
	
	/// <summary>
	/// Follows every player volume change and every SetVolume call made while muted.
	/// </summary>
	private double _cachedVolume = 1.0;
	/// <summary>
	/// True only while PlayFromOpusUriAsync awaits the stream, so Idle reports from the player
	/// during that wait do not replace Loading.
	/// </summary>
	private bool _isInternallyLoading = false;
	/// <summary>
	/// Set by Stop and cleared by PlayFromSource through the UI queue; while true,
	/// PlaybackStateChanged reports are dropped.
	/// </summary>
	private bool _isInternallyStopping = false;

	private readonly MediaPlayer _mediaPlayer;
	private readonly WindowsDispatcherService _dispatcherService;
    
    public AudioPlaybackManager(ILogger<AudioPlaybackManager> logger, WindowsDispatcherService dispatcherService)
    {
	    _logger = logger;
	    _dispatcherService = dispatcherService;
	    _internalState = new PlaybackState
	    {
		    State = MediaState.Idle
	    };

	    // AutoPlay is off, so nothing plays until PlayFromSource calls Play.
	    _mediaPlayer = new MediaPlayer
	    {
		    AutoPlay = false,
		    IsLoopingEnabled = false,
		    AudioCategory = MediaPlayerAudioCategory.Media,
		    AudioDeviceType = MediaPlayerAudioDeviceType.Multimedia
	    };
	    _mediaPlayer.CommandManager.IsEnabled = false;
	    
	    _mediaPlayer.PlaybackSession.PlaybackStateChanged += PlaybackSession_PlaybackStateChanged;
	    _mediaPlayer.PlaybackSession.PositionChanged += PlaybackSession_PositionChanged;
	    _mediaPlayer.MediaEnded += MediaPlayer_MediaEnded;
	    _mediaPlayer.VolumeChanged += MediaPlayer_VolumeChanged;
	    _mediaPlayer.IsMutedChanged += MediaPlayer_IsMutedChanged;
    }

	public void PlayFromUri(Uri uri, string title, TimeSpan position, TimeSpan? durationHint = null)
	{
		ResetToLoading(uri.Hash(), title, durationHint);
		PlayFromSource(MediaSource.CreateFromUri(uri), position);
	}

	public void PlayFromStorageFile(IStorageFile storageFile, string id, string title, TimeSpan position, TimeSpan? durationHint = null)
	{
		ResetToLoading(id, title, durationHint);
		PlayFromSource(MediaSource.CreateFromStorageFile(storageFile), position);
	}

	public async Task PlayFromOpusUriAsync(Uri uri, string title, TimeSpan position, TimeSpan? durationHint = null)
	{
		IRandomAccessStreamReference? stream = null;
		try
		{
			_isInternallyLoading = true;
			// Runs before the fetch so the token read on the next line belongs to the new source,
			// and a Stop during the await cancels it.
			ResetToLoading(uri.Hash(), title, durationHint);
			stream = await OpusFile.GetOpusStreamAsync(uri, 48000, 2, _logger, _playbackCTS?.Token ?? CancellationToken.None);
		}
		finally
		{
			// Cleared in finally so an exception from the fetch does not leave Idle reports
			// suppressed.
			_isInternallyLoading = false;
		}

		// A null stream ends in Idle instead of leaving the Loading state that ResetToLoading
		// reported.
		if (stream is not null)
		{
			PlayFromSource(MediaSource.CreateFromStreamReference(stream, "audio/wave"), position);
		}
		else
		{
			ResetToIdle();
		}
	}
	
	private void PlayFromSource(IMediaPlaybackSource source, TimeSpan position)
	{
		// Cleared through the UI thread queue, behind any state reports already queued by a prior
		// Stop, so that only reports for this source are handled again. RunOnUIThreadAsync runs
		// at once when called on the UI thread, so the yield comes first to queue the clear.
		AsyncUtil.RunAsyncVoid(async () =>
		{
			await Task.Yield();
			await _dispatcherService.RunOnUIThreadAsync(() =>
			{
				_isInternallyStopping = false;
			});
		});
		// Source is assigned before Position so the seek applies to the new media.
		_mediaPlayer.Source = source;
		_mediaPlayer.Position = position;
		_mediaPlayer.Play();
	}

	public void Resume()
	{
		// Only a Paused track resumes; calls in Idle or Loading do nothing.
		if (_internalState.State != MediaState.Paused)
			return;
		
		_mediaPlayer.Play();
	}

	public void Pause()
	{
		// Also requires the player to report CanPause, otherwise the call is ignored.
		if (_internalState.State != MediaState.Playing || !_mediaPlayer.CanPause)
			return;
		
		_mediaPlayer.Pause();
	}

	public void TogglePlayPause()
	{
		if (_internalState.State == MediaState.Playing)
			Pause();
		else if (_internalState.State == MediaState.Paused)
			Resume();
	}

	public void GoToPosition(TimeSpan position)
	{
		if (_internalState.State is not (MediaState.Playing or MediaState.Paused))
			return;

		_mediaPlayer.Position = position;
		// Resume acts only from Paused, so a paused track seeks and starts playing, while a
		// playing track just seeks.
		Resume();
	}

	public void Rewind()
	{
		if (_internalState.State is not (MediaState.Playing or MediaState.Paused))
			return;

		_mediaPlayer.PlaybackSession.Position = TimeSpan.Zero;
	}

	public void FastForward()
	{
		if (_internalState.State is not (MediaState.Playing or MediaState.Paused))
			return;

		// Moves one second ahead per call, e.g. 00:42 becomes 00:43.
		var position = _mediaPlayer.PlaybackSession.Position.Add(TimeSpan.FromSeconds(1));
		_mediaPlayer.PlaybackSession.Position = position;
	}

	public void SetVolume(double volume)
	{
		// The level is also stored while muted so unmuting restores it.
		if (IsMuted)
			_cachedVolume = volume;
		
		_mediaPlayer.Volume = volume;
	}

	/// <summary>
	/// Unmuting restores the cached level, e.g. cached 0.4 gives 0.4, while cached 0.0 gives 1.0.
	/// </summary>
	public void SetMuted(bool muted)
	{
		_mediaPlayer.IsMuted = muted;
		// Never set to 0.0
		if (!IsMuted)
			_mediaPlayer.Volume = _cachedVolume == 0.0 ? 1.0 : _cachedVolume;
	}

	public void Stop()
	{
		// Set first so reports raised by the pause and by clearing the source are dropped rather
		// than moving state away from Idle.
		_isInternallyStopping = true;
		
		// Cancel loading if it's in progress
		_playbackCTS?.Cancel();
		_playbackCTS?.Dispose();
		_playbackCTS = null;
		
		// Try pausing the player (in case it's playing), then clear the source
		try
		{
			// Any failure while pausing or clearing is swallowed so ResetToIdle below still runs.
			if (_mediaPlayer.CanPause)
				_mediaPlayer.Pause();
				
			_mediaPlayer.Source = null;
		}
		catch
		{
		}
		
		ResetToIdle();
	}

	#region Private Playback Info Event Handling
	
	private void PlaybackSession_PlaybackStateChanged(MediaPlaybackSession sender, object args)
	{
		// Runs on the UI thread, where the flags and _internalState are read and written.
		AsyncUtil.RunAsyncVoid(async () => await _dispatcherService.RunOnUIThreadAsync(() =>
		{
			if (_isInternallyStopping)
				return;
			
			// Opening and Buffering map to Loading; any unlisted state, such as None, maps to
			// Idle.
			var state = sender.PlaybackState switch
			{
				MediaPlaybackState.Opening or MediaPlaybackState.Buffering => MediaState.Loading,
				MediaPlaybackState.Playing => MediaState.Playing,
				MediaPlaybackState.Paused => MediaState.Paused,
				_ => MediaState.Idle,
			};

			// Don't allow an idle state while we're still loading, it can be lost in the process if the source is being swapped
			var result = _internalState.State;
			if (!_isInternallyLoading || state != MediaState.Idle)
				result = state;

			_internalState.State = result;

			// An Idle result also clears the id, title and duration hint through ResetToIdle,
			// which raises StateChanged itself.
			if (_internalState.State == MediaState.Idle)
				ResetToIdle();
			else
				StateChanged?.Invoke(this, _internalState);
		}));
	}

	private void PlaybackSession_PositionChanged(MediaPlaybackSession sender, object args)
	{
		AsyncUtil.RunAsyncVoid(async () => await _dispatcherService.RunOnUIThreadAsync(() =>
		{
			// Raises StateChanged on every position update, so listeners get frequent events while
			// playing.
			_internalState.Position = sender.Position;
			StateChanged?.Invoke(this, _internalState);
		}));
	}

	private void MediaPlayer_MediaEnded(MediaPlayer sender, object args) =>
		AsyncUtil.RunAsyncVoid(async () => await _dispatcherService.RunOnUIThreadAsync(ResetToIdle));
	
	private void MediaPlayer_IsMutedChanged(MediaPlayer sender, object args)
	{
		AsyncUtil.RunAsyncVoid(async () => await _dispatcherService.RunOnUIThreadAsync(() =>
		{
			VolumeChanged?.Invoke(this, EventArgs.Empty);
		}));
	}

	private void MediaPlayer_VolumeChanged(MediaPlayer sender, object args)
	{
		AsyncUtil.RunAsyncVoid(async () => await _dispatcherService.RunOnUIThreadAsync(() =>
		{
			// Keeps the cache in step with any volume change so a later unmute restores the latest
			// level.
			_cachedVolume = _mediaPlayer.Volume;
			VolumeChanged?.Invoke(this, EventArgs.Empty);
		}));
	}
	
	#endregion Private Playback Info Event Handling

	private void ResetToLoading(string id, string title, TimeSpan? durationHint)
	{
		// A loading, playing or paused track is stopped first, so listeners see Idle and then
		// Loading.
		if (_internalState.State != MediaState.Idle)
			Stop();
		
		// Covers the Idle case, where Stop was not called, so any earlier source is cancelled
		// before being replaced.
		_playbackCTS?.Cancel();
		_playbackCTS?.Dispose();
		_playbackCTS = null;
		_playbackCTS = new CancellationTokenSource();
		_internalState.Id = id;
		_internalState.State = MediaState.Loading;
		_internalState.Position = TimeSpan.Zero;
		MediaTitle = title;
		MediaDurationHint = durationHint;
		StateChanged?.Invoke(this, _internalState);
	}

	/// <summary>
	/// Clears only the reported identity and metadata; the player's source is cleared by Stop.
	/// </summary>
	private void ResetToIdle()
	{
		_internalState.Id = string.Empty;
		_internalState.State = MediaState.Idle;
		_internalState.Position = TimeSpan.Zero;
		MediaTitle = null;
		MediaDurationHint = null;
		StateChanged?.Invoke(this, _internalState);
	}

	public void Dispose()
	{
		_playbackCTS?.Cancel();
		_playbackCTS?.Dispose();
		_playbackCTS = null;
		
		// Unsubscribes before disposing the player so its events no longer reach this object.
		_mediaPlayer.PlaybackSession.PlaybackStateChanged -= PlaybackSession_PlaybackStateChanged;
		_mediaPlayer.PlaybackSession.PositionChanged -= PlaybackSession_PositionChanged;
		_mediaPlayer.MediaEnded -= MediaPlayer_MediaEnded;
		_mediaPlayer.VolumeChanged -= MediaPlayer_VolumeChanged;
		_mediaPlayer.IsMutedChanged -= MediaPlayer_IsMutedChanged;
		
		_mediaPlayer.Dispose();
	}
}
