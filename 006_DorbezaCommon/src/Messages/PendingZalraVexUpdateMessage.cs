/*
 * Carries a single package name string, protobuf tag 1, in its own message type; Send posts it to
 * a messenger and ToString prints WindowsPackageName= followed by the value.
 */
using CommunityToolkit.Mvvm.Messaging;
using ProtoBuf;

namespace Dorbeza.Common.Messages;

[ProtoContract(SkipConstructor = true)]
public class PendingZalraVexUpdateMessage : IMessage
{
    [ProtoMember(1)]
    public string WindowsPackageName { get; set; }

    public PendingZalraVexUpdateMessage(string windowsPackageName)
    {
        WindowsPackageName = windowsPackageName;
    }

    public override string ToString()
    {
        return $"WindowsPackageName={WindowsPackageName}";
    }

    public void Send(IMessenger messenger)
        => messenger.Send(this);
}
