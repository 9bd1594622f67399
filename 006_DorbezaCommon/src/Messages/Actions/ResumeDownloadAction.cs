using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.Common.Models;
using ProtoBuf;

namespace Dorbeza.Common.Messages.Actions;

/// <summary>
/// Mirror of PauseDownloadAction: the same field numbers, with ItemType as field 3.
/// </summary>
[ProtoContract(SkipConstructor = true)]
public class ResumeDownloadAction : IMessage
{
    /// <summary>
    /// The item id.
    /// </summary>
    [ProtoMember(1)]
    public string ItemId { get; set; }

    /// <summary>
    /// The name of the original Item to be resumed.
    /// </summary>
    [ProtoMember(2)]
    public string ItemName { get; set; }

    /// <summary>
    /// The item type.
    /// </summary>
    [ProtoMember(3)]
    public DorbezaDownloaderItemType ItemType { get; set; }

    /// <summary>
    /// Parameter order is id, name, type, which matches field numbers 1, 2, 3.
    /// </summary>
    public ResumeDownloadAction(string itemId, string itemName, DorbezaDownloaderItemType itemType)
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
