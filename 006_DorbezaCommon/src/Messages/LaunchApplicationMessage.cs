/*
 * Identifies an application by id, name, version and type as protobuf fields 1 to 4, with the
 * version nested as its own sub-message. Deserialization skips the constructor, so values come
 * only from the wire.
 */
using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.Common.Models;
using ProtoBuf;

namespace Dorbeza.Common.Messages;

[ProtoContract(SkipConstructor = true)]
public class LaunchApplicationMessage : IMessage
{
    /// <summary>
    /// Application ID of the application to be launched
    /// </summary>
    [ProtoMember(1)]
    public string ApplicationId { get; set; }

    [ProtoMember(2)]
    public string ApplicationName { get; set; }

    /// <summary>
    /// DorbezaVersion travels as a nested message holding its four numbered fields.
    /// </summary>
    [ProtoMember(3)]
    public DorbezaVersion ApplicationVersion { get; set; }

    [ProtoMember(4)]
    public ApplicationType ApplicationType { get; set; }

    /// <summary>
    /// Stores the arguments as given, with no checks; the version, being a struct, is copied by
    /// value.
    /// </summary>
    public LaunchApplicationMessage(string applicationId, string applicationName, DorbezaVersion applicationVersion, ApplicationType applicationType)
    {
        ApplicationId = applicationId;
        ApplicationName = applicationName;
        ApplicationVersion = applicationVersion;
        ApplicationType = applicationType;
    }

    public override string ToString()
    {
        return $"ApplicationId={ApplicationId};" +
               $"ApplicationName={ApplicationName};" +
               $"ApplicationVersion={ApplicationVersion};" +
               $"ApplicationType={ApplicationType}";
    }

    public void Send(IMessenger messenger)
        => messenger.Send(this);
}
