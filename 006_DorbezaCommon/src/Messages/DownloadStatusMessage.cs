/*
 * Reuses every ItemState field as a message; tag 500 on ItemState lets it keep this subtype when
 * deserialized.
 */
using CommunityToolkit.Mvvm.Messaging;
using ProtoBuf;

namespace Dorbeza.Common.Messages;

[ProtoContract]
public class DownloadStatusMessage : Dorbeza.Common.Models.ItemState, IMessage
{
    public override string ToString()
    {
        return $"-";
    }

    public void Send(IMessenger messenger)
        => messenger.Send(this);
}
