// Result-path class of the ProductUpdates operation that its result factory builds (IProductUpdates_Products_InvalidProductRefs).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ProductUpdates_Products_InvalidProductRefs_ProductRef : IProductUpdates_Products_InvalidProductRefs
    {
        /// <summary>
        /// Takes the product id and type that make up one entry of InvalidProductRefs; neither
        /// argument is checked.
        /// </summary>
        public ProductUpdates_Products_InvalidProductRefs_ProductRef(
            string productId,
            global::Dorbeza.BraveTo.ProductType productType)
        {
            // Both values are stored as passed.
            ProductId = productId;
            ProductType = productType;
        }

        /// <summary>
        /// Non-nullable string with no setter, fixed after construction.
        /// </summary>
        public string ProductId { get; }

        public global::Dorbeza.BraveTo.ProductType ProductType { get; }
    }
}
