// Result-path class of the ProductLicenses operation that its result factory builds (IProductLicenses_Product_Licenses_Price).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ProductLicenses_Product_Licenses_Price_LicensePrices : IProductLicenses_Product_Licenses_Price
    {
        /// <summary>
        /// Both prices are stored exactly as passed, with no null checks, so a null argument only
        /// surfaces when a consumer dereferences BasePrice or ActivePrice.
        /// </summary>
        public ProductLicenses_Product_Licenses_Price_LicensePrices(
            global::Dorbeza.BraveTo.IProductLicenses_Product_Licenses_Price_BasePrice basePrice,
            global::Dorbeza.BraveTo.IProductLicenses_Product_Licenses_Price_ActivePrice activePrice)
        {
            BasePrice = basePrice;
            ActivePrice = activePrice;
        }

        /// <summary>
        /// Get-only properties assigned once in the constructor cannot be reassigned afterward.
        /// </summary>
        public global::Dorbeza.BraveTo.IProductLicenses_Product_Licenses_Price_BasePrice BasePrice { get; }

        public global::Dorbeza.BraveTo.IProductLicenses_Product_Licenses_Price_ActivePrice ActivePrice { get; }
    }
}
