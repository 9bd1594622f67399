namespace Dorbeza.Helpers.DeepLinkParser;

/// <summary>
/// Splits an activation link into its root (everything after "scheme://" up to the query, for
/// example "product/store" or "app.storefront.example/product/windows/{id}") and its query
/// parameters, which it holds as a dictionary. A key given twice keeps its first value.
/// </summary>
public class DeepLinkParser : Dictionary<string, string>
{
    protected DeepLinkParser(Uri uri)
    {
        var link = uri.OriginalString;
        var schemeEnd = link.IndexOf("://", StringComparison.Ordinal);
        var start = schemeEnd >= 0 ? schemeEnd + 3 : 0;
        var queryStart = link.IndexOf('?', start);
        Root = queryStart >= 0 ? link.Substring(start, queryStart - start) : link.Substring(start);

        foreach (var parameter in new QueryParameterCollection(uri))
        {
            TryAdd(parameter.Key, parameter.Value);
        }
    }

    public string? Root { get; }

    public static DeepLinkParser Create(Uri uri) => new(uri);
}
