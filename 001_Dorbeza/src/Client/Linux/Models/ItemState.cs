/*
 * Per-item download snapshot: type, id, name, version, progress, current download state, transfer
 * rate and time remaining.
 */
using Dorbeza.Client.Linux.Interop;

namespace Dorbeza.Client.Linux.Models;

public class ItemState
{
    public ZalraVexDownloader.ItemType ItemType { get; set; }
    public string Id { get; set; }
    public string Name { get; set; }
    public DorbezaVersion Version { get; set; }
    public double Progress { get; set; }
    public ZalraVexDownloader.DownloadState State { get; set; }
    public float BytesPerSecond { get; set; }
    public float SecondsRemaining { get; set; }
}
