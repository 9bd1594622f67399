// Result-path class of the OrderStatus operation that its result factory builds (IOrderStatus_Store_getOrder).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class OrderStatus_Store_getOrder_Order : IOrderStatus_Store_getOrder
    {
        public OrderStatus_Store_getOrder_Order(
            global::Dorbeza.BraveTo.OrderStatus status)
        {
            Status = status;
        }

        public global::Dorbeza.BraveTo.OrderStatus Status { get; }
    }
}
