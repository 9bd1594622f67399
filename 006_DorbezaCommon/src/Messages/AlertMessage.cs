/*
 * Holds a title and a description as protobuf fields 1 and 2, in a message that skips its
 * constructor on deserialization; Send posts it to a messenger under its own type, and ToString
 * joins both fields with a semicolon.
 */
using CommunityToolkit.Mvvm.Messaging;
using ProtoBuf;

namespace Dorbeza.Common.Messages;

[ProtoContract(SkipConstructor = true)]
public class AlertMessage : IMessage
{
    /// <summary>
    /// The main title to show
    /// </summary>
    [ProtoMember(1)]
    public string Title { get; set; }

    /// <summary>
    /// The description of the alert
    /// </summary>
    [ProtoMember(2)]
    public string Description { get; set; }
    
    public AlertMessage(string title, string description)
    {
        Title = title;
        Description = description;
    }

    public override string ToString()
    {
        return $"Title={Title};" +
               $"Description={Description}";
    }

    public void Send(IMessenger messenger)
        => messenger.Send(this);
}
