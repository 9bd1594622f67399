/*
 * Plays an element's audio by decoding its Opus file into a WAV file in the audio cache and
 * passing that file to the shared AudioPlaybackManager. PlayAsync decodes first and starts
 * playback only if decoding succeeded. ResetPlayingUI is raised both by an explicit Stop and when
 * the manager reports a Paused state, so listeners hear about both through one event. The service
 * subscribes to the manager's StateChanged in its constructor and never unsubscribes.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Dorbeza.Client.Common.Models.Elements;
using Dorbeza.Common;
using Dorbeza.OpusDecoder;

namespace Dorbeza.Services
{
    public class ElementsPlayerService
    {
        private readonly AudioPlaybackManager _audioPlaybackManager;
        private readonly ILogger<ElementsPlayerService> _logger;

        public ElementsPlayerService(AudioPlaybackManager audioPlaybackManager, ILogger<ElementsPlayerService> logger)
        {
            _audioPlaybackManager = audioPlaybackManager;

            _audioPlaybackManager.StateChanged += AudioPlaybackManager_StateChanged;

            _logger = logger;
        }

        public event EventHandler ResetPlayingUI;

        /// <summary>
        /// Returns false without touching playback when the decode fails, so callers can tell a
        /// failed element from one that is playing.
        /// </summary>
        public async Task<bool> PlayAsync(ElementModel element, CancellationToken cancellationToken)
        {
            var file = await GetAndDecodeElementWavAsync(element, cancellationToken);

            if (file == null)
            {
                return false;
            }

            _audioPlaybackManager.PlayFromStorageFile(file, element.Id, element.Name, TimeSpan.Zero);

            return true;
        }

        /// <summary>
        /// Decodes to a cache path named after the element id; for example, an element with Id 42
        /// decodes to "42.wav" under Constants.AudioCachePath. Every call decodes again into that
        /// path, at 48000 Hz and 2 channels. The result is null when DecodeAndSaveAsync reports
        /// failure.
        /// </summary>
        public async Task<Windows.Storage.StorageFile> GetAndDecodeElementWavAsync(ElementModel element, CancellationToken cancellationToken = default)
        {
            // Makes sure the cache folder exists before the decoder writes into it;
            // CreateDirectory does nothing if the folder is already there.
            Directory.CreateDirectory(Constants.AudioCachePath);

            var filePath = Path.Combine(Constants.AudioCachePath, element.Id + ".wav");

            if (!await OpusFile.DecodeAndSaveAsync(new Uri(element.OpusFileUrl), filePath, sampleRate: 48000, channelCount: 2, logger: _logger, cancellationToken: cancellationToken))
            {
                return null;
            }

            return await Windows.Storage.StorageFile.GetFileFromPathAsync(filePath);
        }

        public void Stop()
        {
            _audioPlaybackManager.Stop();
            // Raised after stopping, so listeners reset their playing state even when the manager
            // does not report a Paused state.
            ResetPlayingUI?.Invoke(this, EventArgs.Empty);
        }

        private void AudioPlaybackManager_StateChanged(object sender, AudioPlaybackManager.PlaybackState state)
        {
            // Only Paused triggers the reset; the manager's other states are ignored here.
            if (state.State == AudioPlaybackManager.MediaState.Paused)
            {
                ResetPlayingUI?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
