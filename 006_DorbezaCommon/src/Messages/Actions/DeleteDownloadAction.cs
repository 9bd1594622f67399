/*
 * Describes a request to delete a downloaded item as a protobuf message with the item id, name,
 * type and an uninstall flag in fields 1 to 4. Deserialization skips the constructor, so received
 * instances are filled only through the setters.
 */
using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.Common.Models;
using ProtoBuf;

namespace Dorbeza.Common.Messages.Actions;

/// <summary>
/// Tag 600 lets an UninstallApplicationAction be written through this contract and read back as
/// that subtype.
/// </summary>
[ProtoContract(SkipConstructor = true)]
[ProtoInclude(600, typeof(Messages.Actions.UninstallApplicationAction))]
public class DeleteDownloadAction : IMessage
{
    /// <summary>
    /// The item id.
    /// </summary>
    [ProtoMember(1)]
    public string ItemId { get; set; }

    [ProtoMember(2)]
    public string ItemName { get; set; }

    /// <summary>
    /// The item type.
    /// </summary>
    [ProtoMember(3)]
    public DorbezaDownloaderItemType ItemType { get; set; }

    /// <summary>
    /// Whether or not it this is due to an uninstall.
    /// </summary>
    [ProtoMember(4)]
    public bool IsUninstalling { get; set; }

    public DeleteDownloadAction(string itemId, string itemName, DorbezaDownloaderItemType itemType, bool isUninstalling)
    {
        ItemId = itemId;
        ItemName = itemName;
        ItemType = itemType;
        IsUninstalling = isUninstalling;
    }

    public override string ToString()
    {
        return $"ItemId={ItemId};" +
               $"ItemName={ItemName};" +
               $"ItemType={ItemType};" +
               $"IsUninstalling={IsUninstalling}";
    }

    /// <summary>
    /// The type argument is inferred from this as DeleteDownloadAction, even when a subclass
    /// instance makes the call.
    /// </summary>
    public void Send(IMessenger messenger)
        => messenger.Send(this);
}
