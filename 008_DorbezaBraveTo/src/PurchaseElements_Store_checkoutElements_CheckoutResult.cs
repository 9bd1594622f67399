// Result-path class of the PurchaseElements operation that its result factory builds (IPurchaseElements_Store_checkoutElements).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class PurchaseElements_Store_checkoutElements_CheckoutResult : IPurchaseElements_Store_checkoutElements
    {
        /// <summary>
        /// Wraps the single status value of the checkout call; it is stored as passed, with no
        /// validation.
        /// </summary>
        public PurchaseElements_Store_checkoutElements_CheckoutResult(
            global::Dorbeza.BraveTo.CheckoutResultStatus status)
        {
            Status = status;
        }

        /// <summary>
        /// Read-only after construction; callers branch on this enum to learn how the checkout
        /// ended.
        /// </summary>
        public global::Dorbeza.BraveTo.CheckoutResultStatus Status { get; }
    }
}
