/*
 * Partner of an in-review product, reduced to its non-null name.
 */
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IInReviewProducts_Customer_inReviewProducts_search_Items_Partner
    {
        /// <summary>
        /// The name of the partner
        /// </summary>
        string Name { get; }
    }
}
