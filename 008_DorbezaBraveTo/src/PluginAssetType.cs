/*
 * Eight plugin asset kinds, numbered from Aax at 0 to Zip at 7.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public enum PluginAssetType
    {
        Aax,
        Au,
        Exe,
        Msi,
        Msix,
        Pkg,
        Vst3,
        Zip,
    }
}
