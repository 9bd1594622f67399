/*
 * Carries one downloader item's type, id, name and version together with a download state, as
 * protobuf fields 1 to 5. Deserialization skips the constructor, so values come only from the
 * wire, and a version absent from it stays 0.0.0. ToString joins all five with semicolons.
 */
using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.Common.Models;
using ProtoBuf;

namespace Dorbeza.Common.Messages.Actions;

[ProtoContract(SkipConstructor = true)]
public class ForceItemStateAction : IMessage
{
    [ProtoMember(1)]
    public DorbezaDownloaderItemType Type { get; set; }

    [ProtoMember(2)]
    public string Id { get; set; }

    [ProtoMember(3)]
    public string Name { get; set; }

    [ProtoMember(4)]
    public DorbezaVersion Version { get; set; }

    [ProtoMember(5)]
    public DorbezaDownloaderDownloadState State { get; set; }

    public ForceItemStateAction(DorbezaDownloaderItemType type, string id, string name, DorbezaVersion version, DorbezaDownloaderDownloadState state)
    {
        Type = type;
        Id = id;
        Name = name;
        Version = version;
        State = state;
    }

    public override string ToString()
    {
        return $"Type={Type};" +
               $"Id={Id};" +
               $"Name={Name};" +
               $"Version={Version};" +
               $"State={State}";
    }

    public void Send(IMessenger messenger)
        => messenger.Send(this);
}
