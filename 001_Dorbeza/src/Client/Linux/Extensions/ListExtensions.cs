using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Dorbeza.Client.Linux.Extensions;

public static class ListExtensions
{
    /// <summary>
    /// Replaces the contents rather than appending: the collection is cleared first, and onEachRow
    /// sees each item before it is added.
    /// </summary>
    public static void AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items, Action<T>? onEachRow = null)
    {
        collection.Clear();

        foreach (var item in items)
        {
            onEachRow?.Invoke(item);
            collection.Add(item);
        }
    }
}
