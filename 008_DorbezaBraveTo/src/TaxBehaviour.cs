#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Tax behaviour (whether included in cost or additional)
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public enum TaxBehaviour
    {
        /// <summary>
        /// Exclusive adds the tax on top of the price; inclusive keeps it within the price.
        /// </summary>
        Exclusive,
        Inclusive,
    }
}
