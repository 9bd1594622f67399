// Result-path class of the RefundCustomerLicense operation that its result factory builds (IRefundCustomerLicense_Store_refundCustomerLicense).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class RefundCustomerLicense_Store_refundCustomerLicense_RefundResult : IRefundCustomerLicense_Store_refundCustomerLicense
    {
        /// <summary>
        /// Takes both enums in this order and stores each unchanged; swapping the arguments would
        /// not compile because their types differ.
        /// </summary>
        public RefundCustomerLicense_Store_refundCustomerLicense_RefundResult(
            global::Dorbeza.BraveTo.RefundType refundType,
            global::Dorbeza.BraveTo.RefundResultStatus status)
        {
            RefundType = refundType;
            Status = status;
        }

        /// <summary>
        /// Enum for the kind of refund; read-only after construction.
        /// </summary>
        public global::Dorbeza.BraveTo.RefundType RefundType { get; }

        /// <summary>
        /// Outcome of the refund call; a separate enum from RefundType, so a caller checks both to
        /// know what happened.
        /// </summary>
        public global::Dorbeza.BraveTo.RefundResultStatus Status { get; }
    }
}
