// The result class of the OrderStatus_1 operation: the data its result factory builds for IOrderStatusResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class OrderStatus_1Result : IOrderStatusResult
    {
        public OrderStatus_1Result(
            global::Dorbeza.BraveTo.IOrderStatus_Store_getOrder? store_getOrder)
        {
            Store_getOrder = store_getOrder;
        }

        public global::Dorbeza.BraveTo.IOrderStatus_Store_getOrder? Store_getOrder { get; }
    }
}
