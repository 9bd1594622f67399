// Result-path class of the PaymentMethods operation that its result factory builds (IPaymentMethods_Customer_paymentMethods).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class PaymentMethods_Customer_paymentMethods_CustomerPaymentMethod : IPaymentMethods_Customer_paymentMethods
    {
        /// <summary>
        /// Id is the only non-nullable string here, and Expires is nullable text that nothing in
        /// this class parses into a date or checks for format.
        /// </summary>
        public PaymentMethods_Customer_paymentMethods_CustomerPaymentMethod(
            string id,
            string? expires,
            bool isDefault)
        {
            Id = id;
            Expires = expires;
            IsDefault = isDefault;
        }

        public string Id { get; }

        public string? Expires { get; }

        /// <summary>
        /// A plain bool with no null state, copied from the constructor argument without any check
        /// against other payment methods.
        /// </summary>
        public bool IsDefault { get; }
    }
}
