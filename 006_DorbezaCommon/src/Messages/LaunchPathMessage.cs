/*
 * Wraps one path string, protobuf tag 1, in its own message type; Send posts it to a messenger and
 * ToString prints Path= followed by the value.
 */
using CommunityToolkit.Mvvm.Messaging;
using ProtoBuf;

namespace Dorbeza.Common.Messages;

[ProtoContract(SkipConstructor = true)]
public class LaunchPathMessage : IMessage
{
    [ProtoMember(1)]
    public string Path { get; set; }

    public LaunchPathMessage(string path)
    {
        Path = path;
    }

    public override string ToString()
    {
        return $"Path={Path}";
    }

    public void Send(IMessenger messenger)
        => messenger.Send(this);
}
