using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Order object carrying only its status.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IOrderStatus_Store_getOrder
    {
        /// <summary>
        /// The status of the order. Use this field to see order current status.
        /// </summary>
        global::Dorbeza.BraveTo.OrderStatus Status { get; }
    }
}
