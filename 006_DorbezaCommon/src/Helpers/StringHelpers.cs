/*
 * String utilities for splitting camelCase words, separating a quoted command path from its
 * arguments, joining items into a readable list, and turning lightly tagged text into styled runs
 * and links. ExtractFormattedTextParts splits on the tag regex, tracks bold, italic and
 * strike-through flags while it walks the pieces, and cuts each plain piece at Markdown-style
 * links.
 */
using System.Text;
using System.Text.RegularExpressions;

namespace Dorbeza.Common.Helpers;

public static partial class StringHelpers
{
    [GeneratedRegex(@"(?<=[a-z])([A-Z])", RegexOptions.Compiled)]
    private static partial Regex SplitCamelCaseRegex();

    public static string SplitCamelCase(string input)
    {
        if (string.IsNullOrEmpty(input))
        {
            return string.Empty;
        }

        // A space goes before each capital that follows a lowercase letter: "myAppName" becomes
        // "my App Name", while "HTTPServer" is unchanged.
        return SplitCamelCaseRegex().Replace(input, " $1");
    }

    public static (string Path, string Arguments) ExtractPathAndArgs(string combinedString)
    {
        if (combinedString.StartsWith('"'))
        {
            // The index is taken in the string after the opening quote, so it equals the path
            // length. Example: for "ab" -q with the quotes included, firstQuote is 2, the path is
            // ab, and the arguments, read from index 4 and trimmed, are -q. Unquoted input is
            // returned whole as the path.
            var firstQuote = combinedString[1..].IndexOf('\"');
            var path = combinedString.Substring(1, firstQuote);
            var arguments = combinedString[(firstQuote + 2)..].Trim(' ');

            return (path, arguments);
        }

        return (combinedString, "");
    }

    public static StringBuilder JoinUserFriendly(IEnumerable<string> stringsEnum)
    {
        // Empty input returns an empty builder through the loop branch. Three or more items get a
        // comma before the final "and" text, as in a, b, and c, while two items get no comma.
        var strings = stringsEnum.ToList();
        var builder = new StringBuilder();

        if (strings.Count == 1)
        {
            builder.Append(strings[0]);
        }
        else if (strings.Count == 2)
        {
            builder.Append(strings[0]);
            builder.Append(' ').Append(L.Localized("and")).Append(' ');
            builder.Append(strings[1]);
        }
        else
        {
            for (var i = 0; i < strings.Count; i++)
            {
                builder.Append(strings[i]);

                if (i == strings.Count - 2)
                {
                    builder.Append(", ").Append(L.Localized("and")).Append(' ');
                }
                else if (i != strings.Count - 1)
                {
                    builder.Append(", ");
                }
            }
        }

        return builder;
    }

    /// <summary>
    /// The capture group makes Split keep each tag as its own element, so the loop below can read
    /// it.
    /// </summary>
    [GeneratedRegex(@"(<em>|</em>|<b>|</b>|<s>|</s>)", RegexOptions.IgnoreCase)]
    private static partial Regex TagExtractionRegex();

    [GeneratedRegex(@"\[(.*?)\]\((.*?)\)", RegexOptions.IgnoreCase)]
    private static partial Regex LinkExtractionRegex();

    public readonly struct TextPart : ITextPart
    {
        public readonly string Text;
        public readonly bool IsBold;
        public readonly bool IsItalic;
        public readonly bool IsStrikeThrough;

        public TextPart(string text, bool isBold, bool isItalic, bool isStrikeThrough)
        {
            Text = text;
            IsBold = isBold;
            IsItalic = isItalic;
            IsStrikeThrough = isStrikeThrough;
        }
    }

    public readonly struct LinkPart : ITextPart
    {
        public readonly string Text;
        public readonly string Link;

        public LinkPart(string text, string link)
        {
            Text = text;
            Link = link;
        }
    }

    public static IEnumerable<ITextPart> ExtractFormattedTextParts(string formattedText)
    {
        var split = TagExtractionRegex().Split(formattedText);

        // The flags are plain on/off switches, not counters, so a closing tag clears its flag even
        // after a repeated opening tag. Whitespace-only pieces, such as a lone space between two
        // tags, produce no part.
        var isBold = false;
        var isItalic = false;
        var isStrikeThrough = false;
        foreach (var element in split)
        {
            if (string.IsNullOrWhiteSpace(element))
            {
                continue;
            }

            switch (element.ToLower())
            {
                case "<b>":
                    isBold = true;
                    continue;
                case "</b>":
                    isBold = false;
                    continue;
                case "<em>":
                    isItalic = true;
                    continue;
                case "</em>":
                    isItalic = false;
                    continue;
                case "<s>":
                    isStrikeThrough = true;
                    continue;
                case "</s>":
                    isStrikeThrough = false;
                    continue;
            }

            var lastIndex = 0;

            // Text before, between and after links keeps the current flags; LinkPart carries no
            // formatting. Example: x <b>y [t](u) z</b> yields plain "x ", bold "y ", a link t to
            // u, then bold " z".
            foreach (Match match in LinkExtractionRegex().Matches(element))
            {
                if (match.Index > lastIndex)
                {
                    var substr = element.Substring(lastIndex, match.Index - lastIndex);
                    yield return new TextPart(substr, isBold, isItalic, isStrikeThrough);
                }

                var txt = match.Groups[1].Value;
                var link = match.Groups[2].Value;
                yield return new LinkPart(txt, link);

                lastIndex = match.Index + match.Length;
            }

            if (lastIndex < element.Length)
            {
                var substr = element.Substring(lastIndex, element.Length - lastIndex);
                yield return new TextPart(substr, isBold, isItalic, isStrikeThrough);
            }
        }
    }
}
