/*
 * Root result of IPaymentMethodsQuery. The list of the account's payment methods is nullable, and
 * each entry gives an id, an optional expiry and an IsDefault flag.
 */
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IPaymentMethodsResult
    {
        /// <summary>
        /// Fetch payment methods for the account
        /// </summary>
        IReadOnlyList<global::Dorbeza.BraveTo.IPaymentMethods_Customer_paymentMethods>? Customer_paymentMethods { get; }
    }
}
