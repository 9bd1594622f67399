// Result-path class of the ProductQuery operation that its result factory builds (IProductQuery_Products_InvalidProductRefs).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ProductQuery_Products_InvalidProductRefs_ProductRef : IProductQuery_Products_InvalidProductRefs
    {
        /// <summary>
        /// Holds one InvalidProductRefs entry: the product id as a string and its ProductType. The
        /// constructor stores both without checks, and get-only properties keep them fixed
        /// afterward.
        /// </summary>
        public ProductQuery_Products_InvalidProductRefs_ProductRef(
            string productId,
            global::Dorbeza.BraveTo.ProductType productType)
        {
            ProductId = productId;
            ProductType = productType;
        }

        public string ProductId { get; }

        public global::Dorbeza.BraveTo.ProductType ProductType { get; }
    }
}
