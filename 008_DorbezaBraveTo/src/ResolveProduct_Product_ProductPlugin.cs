// Result-path class of the ResolveProduct operation that its result factory builds (IResolveProduct_Product_ProductPlugin, IResolveProduct_Product).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ResolveProduct_Product_ProductPlugin : IResolveProduct_Product_ProductPlugin, IResolveProduct_Product
    {
        /// <summary>
        /// Implements both the plugin and the general product interface, so it fits any slot typed
        /// IResolveProduct_Product.
        /// </summary>
        public ResolveProduct_Product_ProductPlugin(
            global::System.String id,
            global::Dorbeza.BraveTo.ProductType productType)
        {
            Id = id;
            ProductType = productType;
        }

        /// <summary>
        /// Product id as received, stored without a check.
        /// </summary>
        public global::System.String Id { get; }

        /// <summary>
        /// Enum kind that callers can switch on instead of testing the concrete class.
        /// </summary>
        public global::Dorbeza.BraveTo.ProductType ProductType { get; }
    }
}
