/*
 * Maps a product type to its localized display label; any value without its own case, out-of-range
 * values included, gets the localized "Unknown".
 */
using Dorbeza.BraveTo;

namespace Dorbeza.Extensions;

public static class ProductTypeExtension
{
    public static string ToLocalizedString(this ProductType type)
    {
        return type switch
        {
            ProductType.Application => L.Localized("Application"),
            ProductType.Element     => L.Localized("Element"),
            ProductType.Elementpack => L.Localized("Element Pack"),
            ProductType.Library  => L.Localized("Dorbeza Sounds"),
            ProductType.Plugin      => L.Localized("Plug-in"),
            _                       => L.Localized("Unknown"),
        };
    }
}
