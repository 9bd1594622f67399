/*
 * Checks how DeepLinkParser.Create splits an activation URI into a Root string and a
 * dictionary-like set of query keys, for custom-scheme links, https links, and repeated or
 * valueless keys.
 */
using Dorbeza.Helpers.DeepLinkParser;

namespace Dorbeza.WinUI.Tests;

/// <summary>
/// Parsing of the activation links that DorbezaWindow.ParseActivationArguments routes on
/// (root, then query keys).
/// </summary>
public class DeepLinkParserTests
{
    [Fact]
    public void Protocol_link_gives_the_path_as_root_and_the_query_as_keys()
    {
        // Query values come back percent-decoded, so "abc%20def" reads as "abc def".
        var parser = DeepLinkParser.Create(new Uri("zalravex://product/store?id=abc%20def&from=email"));

        Assert.Equal("product/store", parser.Root);
        Assert.Equal("abc def", parser["id"]);
        Assert.True(parser.TryGetValue("from", out var from));
        Assert.Equal("email", from);
        Assert.False(parser.ContainsKey("query"));
    }

    [Fact]
    public void Universal_link_root_keeps_host_and_segments_for_the_product_id()
    {
        // For an https link, Root is the host followed by the path segments. With no query string
        // the parser enumerates as empty.
        var parser = DeepLinkParser.Create(new Uri("https://app.storefront.example/product/windows/1234-guid"));

        var parts = parser.Root!.Split("/", StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(["app.storefront.example", "product", "windows", "1234-guid"], parts);
        Assert.Empty(parser);
    }

    [Fact]
    public void Repeated_or_valueless_keys_keep_the_first_value_and_an_empty_one()
    {
        // Root keeps the trailing slash. Of the two "query" values only "drums" is kept, and
        // "flag" with no "=" maps to an empty string.
        var parser = DeepLinkParser.Create(new Uri("zalravex://search/?query=drums&query=bass&flag"));

        Assert.Equal("search/", parser.Root);
        Assert.Equal("drums", parser["query"]);
        Assert.Equal(string.Empty, parser["flag"]);
    }
}
