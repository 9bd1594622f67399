/*
 * Checks the language lookup chain end to end: a supported language without its own strings
 * resolves to en-US, unknown keys come back unchanged, format arguments are filled in and
 * upper-casing applies.
 */
using Dorbeza.Common;
using Microsoft.Extensions.Logging.Abstractions;

namespace Dorbeza.Tests.Common;

[Collection("Language")]
public class LocalizationTests
{
    [Fact]
    public void Language_lookup_falls_back_to_en_US_then_to_the_key()
    {
        // A lowercase tag is expected to be accepted here.
        Assert.True(L.SupportsLangauge("de-de"));
        Assert.False(L.SupportsLangauge("xx-XX"));

        // No German file ships, so the shipped en-US strings are used.
        Assert.Equal("en-US", L.SetApplicationLanguage("de-DE", NullLogger.Instance));
        Assert.Equal("Not enough space", L.Localized("noFreeSpaceDialog.title"));
        Assert.Equal("and", "and".Localized());
        Assert.Equal("Missing key 7", L.Localized("Missing key {0}", 7));
        Assert.Equal("UNINSTALL", L.LocalizeUpper("Uninstall"));
    }
}
