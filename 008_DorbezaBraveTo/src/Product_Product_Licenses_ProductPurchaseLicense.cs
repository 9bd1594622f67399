// Result-path class of the Product operation that its result factory builds (IProduct_Product_Licenses_ProductPurchaseLicense).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProduct_Product_Licenses_ProductPurchaseLicense : IProduct_Product_Licenses, IProductPurchaseLicenseFields
    {
        /// <summary>
        /// Declares Id and a nullable Price; the interface also derives from
        /// IProduct_Product_Licenses and IProductPurchaseLicenseFields.
        /// </summary>
        string Id { get; }
        IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? Price { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class Product_Product_Licenses_ProductPurchaseLicense : IProduct_Product_Licenses_ProductPurchaseLicense
    {
        /// <summary>
        /// Price may be null, for a purchase license returned without a price; id is stored without
        /// any check.
        /// </summary>
        public Product_Product_Licenses_ProductPurchaseLicense(
            string id,
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? price)
        {
            Id = id;
            Price = price;
        }

        /// <summary>
        /// Both properties are get-only, so the license is fixed once constructed.
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// Callers must check Price for null before reading from it.
        /// </summary>
        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price? Price { get; }
    }
}
