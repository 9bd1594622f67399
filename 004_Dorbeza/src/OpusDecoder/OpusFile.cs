/*
 * Both public entry points go through DownloadAndDecodeAsync, which fetches the whole file with
 * the one static HttpClient and hands the bytes to Decode. Decode pulls packets lazily from
 * ReadPackets, drops the pre-skip and puts a 44-byte WAV header in front of the samples.
 * Cancellation gives false or null without logging, while other failures are logged first. The
 * HttpClient is the only state kept between calls.
 */
using System.Buffers.Binary;
using System.Net.Http;
using Concentus;
using Microsoft.Extensions.Logging;
using Windows.Storage.Streams;

namespace Dorbeza.OpusDecoder;

/// <summary>
/// Fetches an Ogg Opus file (the element previews) and decodes it to 16-bit PCM WAV, either into a
/// file or into an in-memory stream for the media player. Failures are logged and give false/null.
/// </summary>
public static class OpusFile
{
    private static readonly HttpClient _httpClient = new();

    public static async Task<bool> DecodeAndSaveAsync(Uri uri, string filePath, int sampleRate, int channelCount,
        ILogger logger, CancellationToken cancellationToken = default)
    {
        try
        {
            var wav = await DownloadAndDecodeAsync(uri, sampleRate, channelCount, cancellationToken);
            // A failure in downloading or decoding throws before this line, so in that case no
            // file is written.
            await File.WriteAllBytesAsync(filePath, wav, cancellationToken);
            return true;
        }
        catch (OperationCanceledException)
        {
            return false;
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Unable to decode opus file {Uri}", uri);
            return false;
        }
    }

    public static async Task<IRandomAccessStreamReference?> GetOpusStreamAsync(Uri uri, int sampleRate, int channelCount,
        ILogger logger, CancellationToken cancellationToken = default)
    {
        try
        {
            var wav = await DownloadAndDecodeAsync(uri, sampleRate, channelCount, cancellationToken);
            // The decoded bytes back a MemoryStream wrapped as a WinRT random-access stream, so
            // the player reads the WAV without a file on disk.
            return RandomAccessStreamReference.CreateFromStream(new MemoryStream(wav).AsRandomAccessStream());
        }
        catch (OperationCanceledException)
        {
            return null;
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Unable to decode opus stream {Uri}", uri);
            return null;
        }
    }

    private static async Task<byte[]> DownloadAndDecodeAsync(Uri uri, int sampleRate, int channelCount, CancellationToken cancellationToken)
    {
        var data = await _httpClient.GetByteArrayAsync(uri, cancellationToken);
        return Decode(data, sampleRate, channelCount);
    }

    /// <summary>
    /// Decodes the audio packets of an Ogg Opus file (RFC 7845): the first packet is OpusHead, the
    /// second OpusTags; the pre-skip samples from OpusHead are dropped from the start.
    /// </summary>
    internal static byte[] Decode(byte[] ogg, int sampleRate, int channelCount)
    {
        var decoder = OpusCodecFactory.CreateDecoder(sampleRate, channelCount);
        var pcm = new List<short>();
        // 5760 samples per channel is 120 ms at 48 kHz, the longest Opus frame, so this buffer
        // fits any packet; samples are interleaved, hence the channelCount factor.
        var frame = new short[5760 * channelCount];
        var preSkip = 0;
        var packetIndex = 0;
        foreach (var packet in ReadPackets(ogg))
        {
            if (packetIndex++ == 0)
            {
                // The pre-skip sits at bytes 10 and 11 of OpusHead; for example a pre-skip of 312
                // decoded at 24000 Hz becomes 312 * 24000 / 48000 = 156 samples.
                if (packet.Length < 19 || !packet.AsSpan(0, 8).SequenceEqual("OpusHead"u8))
                    throw new InvalidDataException("Not an Ogg Opus stream");
                // Pre-skip is given at 48 kHz.
                preSkip = BinaryPrimitives.ReadUInt16LittleEndian(packet.AsSpan(10, 2)) * sampleRate / 48000;
                continue;
            }
            // packetIndex has already been incremented, so 2 here means the second packet.
            if (packetIndex == 2)
                continue; // OpusTags

            var samples = decoder.Decode(packet, frame, 5760, false);
            // The pre-skip can span several frames: with 312 to skip and a 960-sample frame, 312
            // are dropped and 648 kept; with a 120-sample frame all 120 are dropped and 192 remain
            // for the next.
            var skip = Math.Min(preSkip, samples);
            preSkip -= skip;
            // Indexes count interleaved values, so both bounds are multiplied by channelCount.
            for (var i = skip * channelCount; i < samples * channelCount; i++)
                pcm.Add(frame[i]);
        }

        using var output = new MemoryStream();
        using var writer = new BinaryWriter(output);
        var dataLength = pcm.Count * 2;
        writer.Write("RIFF"u8);
        // The RIFF size is the file length minus its first 8 bytes: 36 header bytes plus the data,
        // for example 36 + 2000 = 2036 for 1000 samples.
        writer.Write(36 + dataLength);
        writer.Write("WAVEfmt "u8);
        // The fmt chunk is 16 bytes: format 1 (PCM), channels, sample rate, byte rate and block
        // align; at 48000 Hz stereo that is 48000 * 2 * 2 = 192000 bytes per second and a block
        // align of 4.
        writer.Write(16);
        writer.Write((short)1);
        writer.Write((short)channelCount);
        writer.Write(sampleRate);
        writer.Write(sampleRate * channelCount * 2);
        writer.Write((short)(channelCount * 2));
        writer.Write((short)16);
        writer.Write("data"u8);
        writer.Write(dataLength);
        foreach (var sample in pcm)
            writer.Write(sample);
        writer.Flush();
        return output.ToArray();
    }

    private static IEnumerable<byte[]> ReadPackets(byte[] ogg)
    {
        // The buffer outlives each page, so a packet whose last lacing value on a page is 255
        // carries on into the next page.
        var packet = new MemoryStream();
        var offset = 0;
        // A page header is 27 bytes, with the segment count at offset 26 and the lacing values
        // right after it; trailing bytes shorter than a header are ignored.
        while (offset + 27 <= ogg.Length)
        {
            if (!ogg.AsSpan(offset, 4).SequenceEqual("OggS"u8))
                throw new InvalidDataException("Invalid Ogg page");
            int segments = ogg[offset + 26];
            var dataOffset = offset + 27 + segments;
            for (var i = 0; i < segments; i++)
            {
                int length = ogg[offset + 27 + i];
                // For example, lacing values 255, 255, 10 append 520 bytes as one packet.
                packet.Write(ogg, dataOffset, length);
                dataOffset += length;
                // A lacing value below 255 ends the packet; 255 continues it.
                if (length < 255)
                {
                    yield return packet.ToArray();
                    // ToArray has already copied the bytes, so the same buffer is emptied and
                    // reused.
                    packet.SetLength(0);
                }
            }
            // The next page starts right after this page's last segment.
            offset = dataOffset;
        }
    }
}
