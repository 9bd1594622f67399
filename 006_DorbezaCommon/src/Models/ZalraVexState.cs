/*
 * Holds item states as repeated protobuf field 1, in a list that starts empty.
 */
using ProtoBuf;

namespace Dorbeza.Common.Models;

[ProtoContract]
public class ZalraVexState
{
    [ProtoMember(1)]
    public List<ItemState> Items { get; set; } = new List<ItemState>();
}
