// Result-path interfaces of the PurchaseLicensePreview operation that the generated classes implement and the
// factories return; each lists the fields common to every type that implements it.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPurchaseLicensePreview_Store_orderLicensePreview_OrderPreview : IPurchaseLicensePreview_Store_orderLicensePreview
    {
        /// <summary>
        /// AppliedBalance, PayableAmount and TotalAmountExclusive are declared as strings, so any
        /// arithmetic on them requires parsing first.
        /// </summary>
        string AppliedBalance { get; }
        string PayableAmount { get; }
        /// <summary>
        /// Tax has the base tax interface type, so TaxBehaviour and TaxBreakdown can be read only
        /// after a type test against the TaxInfo interface below.
        /// </summary>
        IPurchaseLicensePreview_Store_orderLicensePreview_Tax Tax { get; }
        string TotalAmountExclusive { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown_TaxBreakdown : IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown
    {
        string Amount { get; }
        /// <summary>
        /// TaxType is nullable, so an entry can hold an Amount without any tax type.
        /// </summary>
        TaxType? TaxType { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxInfo : IPurchaseLicensePreview_Store_orderLicensePreview_Tax
    {
        TaxBehaviour TaxBehaviour { get; }
        /// <summary>
        /// Each list element has the base breakdown type and needs a type test to reach Amount and
        /// TaxType.
        /// </summary>
        IReadOnlyList<IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown> TaxBreakdown { get; }
    }

}
