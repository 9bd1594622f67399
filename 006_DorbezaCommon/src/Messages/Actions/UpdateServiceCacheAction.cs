using CommunityToolkit.Mvvm.Messaging;
using ProtoBuf;

namespace Dorbeza.Common.Messages.Actions;

/// <summary>
/// Sets or removes one key of the service's in-memory cache.
/// </summary>
[ProtoContract(SkipConstructor = true)]
public class UpdateServiceCacheAction : IMessage
{
    /// <summary>
    /// The clients write Write and AddOrUpdate where the service reads Set: the names stand for
    /// the same value.
    /// </summary>
    public enum Mode
    {
        Set,
        Remove,
        Write = Set,
        AddOrUpdate = Set
    }

    [ProtoMember(1)]
    public Mode UpdateMode { get; set; }

    [ProtoMember(2)]
    public string Key { get; set; }

    [ProtoMember(3)]
    public string? Value { get; set; }

    public UpdateServiceCacheAction(Mode updateMode, string key, string? value)
    {
        UpdateMode = updateMode;
        Key = key;
        Value = value;
    }

    public override string ToString()
    {
        return $"UpdateMode={UpdateMode};" +
               $"Key={Key};" +
               $"Value={Value}";
    }

    public void Send(IMessenger messenger)
        => messenger.Send(this);
}
