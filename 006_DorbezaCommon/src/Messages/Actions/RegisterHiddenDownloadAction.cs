/*
 * Carries the same five fields as StartDownloadAction under the same tags, but as a separate,
 * unrelated message type, so recipients registered for one type do not receive the other.
 * Deserialization skips the constructor, leaving the setters as the only source of values.
 */
using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.Common.Models;
using ProtoBuf;

namespace Dorbeza.Common.Messages.Actions;

[ProtoContract(SkipConstructor = true)]
public class RegisterHiddenDownloadAction : IMessage
{
    /// <summary>
    /// The item id.
    /// </summary>
    [ProtoMember(1)]
    public string ItemId { get; set; }

    /// <summary>
    /// The item type.
    /// </summary>
    [ProtoMember(2)]
    public DorbezaDownloaderItemType ItemType { get; set; }

    /// <summary>
    /// The p2p seed file.
    /// </summary>
    [ProtoMember(3)]
    public string P2PInfoFile { get; set; }

    /// <summary>
    /// The version number.
    /// </summary>
    [ProtoMember(4)]
    public DorbezaVersion Version { get; set; }

    /// <summary>
    /// Tag 5 is assigned third in the constructor; the tag, not the declaration or constructor
    /// order, fixes its position on the wire.
    /// </summary>
    [ProtoMember(5)]
    public string ItemName { get; set; }

    public RegisterHiddenDownloadAction(string itemId, DorbezaDownloaderItemType itemType, string itemName, string p2pInfoFile, DorbezaVersion version)
    {
        ItemId = itemId;
        ItemType = itemType;
        ItemName = itemName;
        P2PInfoFile = p2pInfoFile;
        Version = version;
    }

    public override string ToString()
    {
        return $"ItemId={ItemId};" +
               $"ItemType={ItemType};" +
               $"P2PInfoFile={P2PInfoFile};" +
               $"Version={Version};" +
               $"ItemName={ItemName}";
    }

    public void Send(IMessenger messenger)
        => messenger.Send(this);
}
