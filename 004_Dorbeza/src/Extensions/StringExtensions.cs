namespace Dorbeza;

public static class StringExtensions
{
    /// <summary>
    /// Joins names for a sentence: "A", "A and B", "A, B and C".
    /// </summary>
    public static string JoinUserFriendly(this IEnumerable<string> values)
    {
        var list = values.ToList();
        return list.Count switch
        {
            0 => string.Empty,
            1 => list[0],
            _ => string.Join(", ", list.Take(list.Count - 1)) + " " + L.Localized("and") + " " + list[^1]
        };
    }

    /// <summary>
    /// Cuts the text to at most maxLength characters; with ellipsis the last one becomes "…".
    /// </summary>
    public static string Truncate(this string value, int maxLength, bool ellipsis = false)
    {
        if (string.IsNullOrEmpty(value) || value.Length <= maxLength)
            return value;
        return ellipsis ? value.Substring(0, maxLength - 1) + "…" : value.Substring(0, maxLength);
    }
}
