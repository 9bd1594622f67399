/*
 * Price filter with three values; All is 0 and is therefore the default.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public enum ProductSearchPriceFilter
    {
        All,
        Onlyfree,
        Onlypaid,
    }
}
