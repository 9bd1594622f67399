/*
 * Twelve key roots, numbered in declaration order from 0 for A to 11 for Gs, read by MusicalKey
 * results.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public enum MusicalKeyRoot
    {
        A,
        As,
        B,
        C,
        Cs,
        D,
        Ds,
        E,
        F,
        Fs,
        G,
        Gs,
    }
}
