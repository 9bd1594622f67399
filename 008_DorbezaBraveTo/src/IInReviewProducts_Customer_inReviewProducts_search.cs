/*
 * Search payload for in-review products. Items is a nullable read-only list, so "no products" can
 * arrive either as null or as an empty list.
 */
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IInReviewProducts_Customer_inReviewProducts_search
    {
        /// <summary>
        /// The list of products found
        /// </summary>
        IReadOnlyList<global::Dorbeza.BraveTo.IInReviewProducts_Customer_inReviewProducts_search_Items>? Items { get; }
    }
}
