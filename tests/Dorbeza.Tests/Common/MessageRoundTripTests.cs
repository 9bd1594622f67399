/*
 * Round-trips every registered message through protobuf-net's length-prefixed framing. Each
 * message is built by reflection from its widest constructor, with Value filling each parameter by
 * its type and position. Two copies are written to one stream and read back in turn, with the type
 * resolved from the prefix field number, and every ProtoMember property is compared.
 */
using System.Reflection;
using Dorbeza.Common.Messages;
using Dorbeza.Common.Models;
using ProtoBuf;

namespace Dorbeza.Tests.Common;

public class MessageRoundTripTests
{
    /// <summary>
    /// Built from the map's keys, so each newly registered message id becomes a test case without
    /// editing this test.
    /// </summary>
    public static TheoryData<int> MessageIds()
    {
        var data = new TheoryData<int>();
        foreach (var id in MessageTypes.Map.Keys)
            data.Add(id);
        return data;
    }

    /// <summary>
    /// Every message crosses the pipe the way the service frames it: a Base128 length prefix whose
    /// field number is the message id, which the reader maps back to the type.
    /// </summary>
    [Theory]
    [MemberData(nameof(MessageIds))]
    public void Message_survives_the_pipe_framing(int id)
    {
        var type = MessageTypes.Map[id];
        var message = Create(type);

        using var stream = new MemoryStream();
        Serializer.NonGeneric.SerializeWithLengthPrefix(stream, message, PrefixStyle.Base128, id);
        // The second copy checks that a read consumes exactly one frame and leaves the stream at
        // the start of the next.
        Serializer.NonGeneric.SerializeWithLengthPrefix(stream, message, PrefixStyle.Base128, id);
        stream.Position = 0;

        for (var i = 0; i < 2; i++)
        {
            Assert.True(Serializer.NonGeneric.TryDeserializeWithLengthPrefix(stream, PrefixStyle.Base128, key => MessageTypes.Map[key], out var read));
            Assert.IsType(type, read);
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetCustomAttribute<ProtoMemberAttribute>() != null))
            {
                var expected = property.GetValue(message);
                var actual = property.GetValue(read);
                if (expected is ZalraVexState state)
                    Assert.Equal(state.Items.Single().Id, ((ZalraVexState)actual!).Items.Single().Id);
                else
                    Assert.Equal(expected, actual);
            }
        }
        // Both reads together must end exactly at the stream's end, so no bytes are left over.
        Assert.Equal(stream.Length, stream.Position);
    }

    private static object Create(Type type)
    {
        // The constructor with the most parameters is used; a parameterless one gets an empty
        // argument array.
        var ctor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
        var args = ctor.GetParameters().Select((p, i) => Value(p.ParameterType, i)).ToArray();
        return ctor.Invoke(args);
    }

    private static object? Value(Type type, int index)
    {
        type = Nullable.GetUnderlyingType(type) ?? type;
        if (type == typeof(string)) return "value" + index;
        if (type == typeof(bool)) return true;
        if (type == typeof(int)) return index + 1;
        if (type == typeof(DorbezaVersion)) return new DorbezaVersion(1, 2, 3, index);
        if (type.IsEnum) return Enum.GetValues(type).GetValue(Enum.GetValues(type).Length - 1);
        if (type == typeof(ZalraVexState))
            return new ZalraVexState { Items = { new ItemState { Id = "item", Name = "Item", ItemType = DorbezaDownloaderItemType.Library, State = DorbezaDownloaderDownloadState.Downloading, Progress = 0.5 } } };
        // Any parameter type not handled above fails the test with its name, so a new parameter
        // type in a message needs a case here.
        throw new NotSupportedException(type.FullName);
    }
}
