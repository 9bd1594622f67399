using CommunityToolkit.Mvvm.Messaging;

namespace Dorbeza.Common.Messages;

/// <summary>
/// A message or action that travels over the service pipe and is handed on to a messenger once
/// received.
/// </summary>
public interface IMessage
{
    void Send(IMessenger messenger);
}
