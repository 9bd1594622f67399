using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// One payment method of the account.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IPaymentMethods_Customer_paymentMethods
    {
        /// <summary>
        /// Id of the payment method
        /// </summary>
        string Id { get; }

        /// <summary>
        /// The expiration date of the payment method
        /// </summary>
        string? Expires { get; }

        /// <summary>
        /// Determines whether the payment method is the default payment method for the account
        /// </summary>
        bool IsDefault { get; }
    }
}
