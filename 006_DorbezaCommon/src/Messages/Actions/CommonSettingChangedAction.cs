using CommunityToolkit.Mvvm.Messaging;
using ProtoBuf;

namespace Dorbeza.Common.Messages.Actions;

/// <summary>
/// Sent by a client after it changed the common settings file; the service then reloads it. Has no
/// fields: the message type alone is the signal.
/// </summary>
[ProtoContract(SkipConstructor = true)]
public class CommonSettingChangedAction : IMessage
{
    public override string ToString()
    {
        return string.Empty;
    }

    public void Send(IMessenger messenger)
        => messenger.Send(this);
}
