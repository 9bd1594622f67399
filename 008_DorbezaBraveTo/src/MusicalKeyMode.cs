/*
 * Key mode for MusicalKey results: Major is 0 and Minor is 1.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public enum MusicalKeyMode
    {
        Major,
        Minor,
    }
}
