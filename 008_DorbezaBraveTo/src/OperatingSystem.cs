/*
 * Platform values. Inside this namespace, an unqualified OperatingSystem names this enum, not the
 * framework type.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public enum OperatingSystem
    {
        Linux,
        Mac,
        Macapplesilicon,
        Macintel,
        Win,
        Winarm64,
    }
}
