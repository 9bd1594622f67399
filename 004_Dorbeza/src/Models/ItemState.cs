/*
 * Holds a mutable snapshot of one item's download: its progress, transfer rate, state and an
 * optional customer license.
 */
using Dorbeza.Interop;
using Dorbeza.Models.Cosmos;

namespace Dorbeza.Models;

public class ItemState
{
    public string Name { get; set; }
    public DorbezaVersion Version { get; set; }
    public double Progress { get; set; }
    public ZalraVexDownloader.DownloadState State { get; set; }
    public float BytesPerSecond { get; set; }
    public float SecondsRemaining { get; set; }
    public CosmosCustomerLicense? CustomerLicense { get; set; }

    /// <summary>
    /// Starts an item as Uninstalled. Every other property keeps its type default, so it is null or
    /// zero.
    /// </summary>
    public static ItemState Default()
    {
        return new ItemState() { State = ZalraVexDownloader.DownloadState.Uninstalled };
    }
}
