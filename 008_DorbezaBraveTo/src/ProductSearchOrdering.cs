/*
 * Three preset orderings numbered 0 to 2, kept as a type distinct from ProductSearchOrderByField.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public enum ProductSearchOrdering
    {
        Highestratings,
        Mostdownloaded,
        Recentlyreleased,
    }
}
