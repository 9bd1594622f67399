/*
 * A message with no fields, so only its type conveys anything; ToString returns an empty string.
 */
using CommunityToolkit.Mvvm.Messaging;
using ProtoBuf;

namespace Dorbeza.Common.Messages;

[ProtoContract(SkipConstructor = true)]
public class ReloadSettingsMessage : IMessage
{
    public override string ToString()
    {
        return string.Empty;
    }

    public void Send(IMessenger messenger)
        => messenger.Send(this);
}
