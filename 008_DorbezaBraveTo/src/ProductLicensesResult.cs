// The result class of the ProductLicenses operation: the data its result factory builds for IProductLicensesResult.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ProductLicensesResult : IProductLicensesResult
    {
        public ProductLicensesResult(
            global::Dorbeza.BraveTo.IProductLicenses_Product product)
        {
            Product = product;
        }

        public global::Dorbeza.BraveTo.IProductLicenses_Product Product { get; }
    }
}
