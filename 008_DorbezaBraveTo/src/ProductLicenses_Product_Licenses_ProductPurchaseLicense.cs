// Result-path class of the ProductLicenses operation that its result factory builds (IProductLicenses_Product_Licenses_ProductPurchaseLicense, IProductLicenses_Product_Licenses).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ProductLicenses_Product_Licenses_ProductPurchaseLicense : IProductLicenses_Product_Licenses_ProductPurchaseLicense, IProductLicenses_Product_Licenses
    {
        /// <summary>
        /// One set of public properties satisfies both implemented interfaces through implicit
        /// implementation. The arguments are stored without validation.
        /// </summary>
        public ProductLicenses_Product_Licenses_ProductPurchaseLicense(
            string id,
            string name,
            IProductLicenses_Product_Licenses_Price price)
        {
            Id = id;
            Name = name;
            Price = price;
        }

        public string Id { get; }

        public string Name { get; }

        /// <summary>
        /// Price is non-nullable by type, but the constructor does not check it, so a null passed
        /// in reaches consumers unchanged.
        /// </summary>
        public IProductLicenses_Product_Licenses_Price Price { get; }
    }
}
