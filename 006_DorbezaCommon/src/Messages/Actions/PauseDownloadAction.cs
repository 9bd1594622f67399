using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.Common.Models;
using ProtoBuf;

namespace Dorbeza.Common.Messages.Actions;

/// <summary>
/// The ItemType field is number 3 here but number 2 in StartDownloadAction. Field numbers do not
/// line up across these action types.
/// </summary>
[ProtoContract(SkipConstructor = true)]
public class PauseDownloadAction : IMessage
{
    /// <summary>
    /// The item id.
    /// </summary>
    [ProtoMember(1)]
    public string ItemId { get; set; }

    /// <summary>
    /// The name of the original Item to be paused.
    /// </summary>
    [ProtoMember(2)]
    public string ItemName { get; set; }

    /// <summary>
    /// The item type.
    /// </summary>
    [ProtoMember(3)]
    public DorbezaDownloaderItemType ItemType { get; set; }

    /// <summary>
    /// Parameter order is id, name, type. This matches the field numbers 1, 2, 3.
    /// </summary>
    public PauseDownloadAction(string itemId, string itemName, DorbezaDownloaderItemType itemType)
    {
        ItemId = itemId;
        ItemType = itemType;
        ItemName = itemName;
    }

    public override string ToString()
    {
        return $"ItemId={ItemId};" +
               $"ItemName={ItemName};" +
               $"ItemType={ItemType}";
    }

    public void Send(IMessenger messenger)
        => messenger.Send(this);
}
