/*
 * A snapshot of one item's download: type, id, name, version, progress, state, throughput and time
 * remaining, as protobuf fields 1 to 8. Tag 500 lets a DownloadStatusMessage be written through
 * ItemState and read back as that subtype.
 */
using System.Text.Json.Serialization;
using ProtoBuf;

namespace Dorbeza.Common.Models;

[ProtoContract]
[ProtoInclude(500, typeof(Messages.DownloadStatusMessage))]
public class ItemState
{
    [ProtoMember(1)]
    public DorbezaDownloaderItemType ItemType { get; set; }
    [ProtoMember(2)]
    public string Id { get; set; }
    [ProtoMember(3)]
    public string Name { get; set; }
    [ProtoMember(4)]
    public DorbezaVersion Version { get; set; }
    [ProtoMember(5)]
    public double Progress { get; set; }
    [ProtoMember(6)]
    public DorbezaDownloaderDownloadState State { get; set; }
    [ProtoMember(7)]
    public float BytesPerSecond { get; set; }
    [ProtoMember(8)]
    public float SecondsRemaining { get; set; }
}
