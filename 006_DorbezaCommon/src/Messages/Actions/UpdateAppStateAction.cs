using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.Common.Models;
using ProtoBuf;

namespace Dorbeza.Common.Messages.Actions;

/// <summary>
/// Carries the whole ZalraVexState, including every item, as one nested message.
/// </summary>
[ProtoContract(SkipConstructor = true)]
public class UpdateAppStateAction : IMessage
{
    [ProtoMember(1)]
    public ZalraVexState AppState { get; set; }

    public UpdateAppStateAction(ZalraVexState appState)
    {
        AppState = appState;
    }

    public override string ToString()
    {
        return $"-";
    }

    public void Send(IMessenger messenger)
        => messenger.Send(this);
}
