using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.Common.Models;
using ProtoBuf;

namespace Dorbeza.Common.Messages.Actions;

/// <summary>
/// Have ZalraVex begin downloading the content specified in
/// the package file.
/// </summary>
[ProtoContract(SkipConstructor = true)]
[ProtoInclude(610, typeof(Messages.Actions.InstallApplicationAction))]
public class StartDownloadAction : IMessage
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
    /// Field 5, although the constructor takes the name before the p2p file. Wire layout follows
    /// the field numbers, not the order of declaration.
    /// </summary>
    [ProtoMember(5)]
    public string ItemName { get; set; }

    /// <summary>
    /// InstallApplicationAction, the subtype under include tag 610, always passes Application as
    /// the item type through this constructor.
    /// </summary>
    public StartDownloadAction(string itemId, DorbezaDownloaderItemType itemType, string itemName, string p2pInfoFile, DorbezaVersion version)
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
