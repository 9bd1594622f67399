/*
 * Wraps a list of item states that starts empty, not null.
 */
using System.Collections.Generic;

namespace Dorbeza.Client.Linux.Models;

public class ZalraVexState
{
    public List<ItemState> Items { get; set; } = [];
}
