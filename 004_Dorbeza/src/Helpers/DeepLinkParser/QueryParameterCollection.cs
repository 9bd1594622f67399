/*
 * Parses the query part of a URI string into an ordered list of URL-decoded key/value pairs and
 * keeps duplicates; a Uri is read through its OriginalString.
 */
using System.Collections.ObjectModel;
using System.Net;

namespace Dorbeza.Helpers.DeepLinkParser;

public class QueryParameterCollection : Collection<KeyValuePair<string, string>>
{
    private static IList<KeyValuePair<string, string>> CreatePairsFromUri(string? uri)
    {
        var queryOpenIndex = uri?.IndexOf('?');
        // A null input or one with no '?' gives an empty collection, while an empty query such as
        // "x?" still yields one pair with an empty key and value.
        if (queryOpenIndex.GetValueOrDefault(-1) != -1)
        {
            return uri!.Substring(queryOpenIndex!.Value + 1)
                .Split(new[] { '&' })
                .Select(param =>
                {
                    // Only the first two '=' segments are used: "a=b=c" gives key a and value b,
                    // and "flag" gives an empty value.
                    var splitted = param.Split(new[] { '=' });
                    return new KeyValuePair<string, string>(WebUtility.UrlDecode(splitted[0]),
                        splitted.Length > 1 ? WebUtility.UrlDecode(splitted[1]) : string.Empty);
                })
                .ToList();
        }

        return new List<KeyValuePair<string, string>>();
    }

    public QueryParameterCollection(Uri? uri)
        : this(uri?.OriginalString)
    {
    }

    public QueryParameterCollection(string? uri)
        : base(CreatePairsFromUri(uri))
    {
    }
}
