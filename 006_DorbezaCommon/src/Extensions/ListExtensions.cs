/*
 * Shuffle reorders a list in place with one shared Random, and this AddRange replaces the
 * collection's contents instead of appending.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Dorbeza.Common.Extensions;

/// <summary>
/// In-place list helpers used by the view models and tab data sources.
/// </summary>
public static class ListExtensions
{
    private static readonly Random Random = new();

    public static void Shuffle<T>(this IList<T> list) where T : class
    {
        // A Fisher-Yates pass: each step swaps position n with a random index from 0 to n, so a
        // 3-item list takes two swaps.
        int n = list.Count;
        while (n > 1)
        {
            n--;
            int k = Random.Next(n + 1);
            (list[k], list[n]) = (list[n], list[k]);
        }
    }

    public static void AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items, Action<T>? onEachRow = null)
    {
        // Clearing first drops earlier items; onEachRow runs on each item just before it is added.
        collection.Clear();

        foreach (var item in items)
        {
            onEachRow?.Invoke(item);
            collection.Add(item);
        }
    }
}
