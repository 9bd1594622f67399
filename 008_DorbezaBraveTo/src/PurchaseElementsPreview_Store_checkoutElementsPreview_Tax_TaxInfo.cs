// Result-path class of the PurchaseElementsPreview operation that its result factory builds (IPurchaseElementsPreview_Store_checkoutElementsPreview_Tax).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class PurchaseElementsPreview_Store_checkoutElementsPreview_Tax_TaxInfo : IPurchaseElementsPreview_Store_checkoutElementsPreview_Tax
    {
        /// <summary>
        /// Stores the tax behaviour exactly as passed, with no check, so whatever enum value the
        /// caller supplies is what readers of the checkout preview's tax field will see.
        /// </summary>
        public PurchaseElementsPreview_Store_checkoutElementsPreview_Tax_TaxInfo(
            global::Dorbeza.BraveTo.TaxBehaviour taxBehaviour)
        {
            TaxBehaviour = taxBehaviour;
        }

        /// <summary>
        /// Get-only and set once in the constructor, so an instance never changes after it is
        /// built.
        /// </summary>
        public global::Dorbeza.BraveTo.TaxBehaviour TaxBehaviour { get; }
    }
}
