/*
 * Twelve tax kinds, numbered in declaration order from AmusementTax at 0 to Vat at 11.
 */
#pragma warning disable CS1591

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Tax aspects
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public enum TaxType
    {
        AmusementTax,
        CommunicationsTax,
        Gst,
        Hst,
        Igst,
        Jct,
        LeaseTax,
        Pst,
        Qst,
        Rst,
        SalesTax,
        Vat,
    }
}
