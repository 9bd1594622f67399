/*
 * Wraps a single boolean, protobuf tag 1, in its own message type; Send posts it to a messenger
 * and ToString prints Enabled=True or Enabled=False.
 */
using CommunityToolkit.Mvvm.Messaging;
using ProtoBuf;

namespace Dorbeza.Common.Messages.Actions;

[ProtoContract(SkipConstructor = true)]
public class SetCommunityAccelerationAction : IMessage
{
    [ProtoMember(1)]
    public bool Enabled { get; set; }

    public SetCommunityAccelerationAction(bool enabled)
    {
        Enabled = enabled;
    }

    public override string ToString()
    {
        return $"Enabled={Enabled}";
    }

    public void Send(IMessenger messenger)
        => messenger.Send(this);    
}
