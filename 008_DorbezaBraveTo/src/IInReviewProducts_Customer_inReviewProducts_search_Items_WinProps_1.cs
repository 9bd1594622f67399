/*
 * Carries one non-null application id for an in-review item, in the same shape as WinProps.
 */
using System;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IInReviewProducts_Customer_inReviewProducts_search_Items_WinProps_1
    {
        /// <summary>
        /// The application id
        /// </summary>
        string ApplicationId { get; }
    }
}
