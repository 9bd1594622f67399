/*
 * Root result of IOrderStatusQuery. The order field is nullable and holds the order's status when
 * present.
 */
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IOrderStatusResult
    {
        global::Dorbeza.BraveTo.IOrderStatus_Store_getOrder? Store_getOrder { get; }
    }
}
