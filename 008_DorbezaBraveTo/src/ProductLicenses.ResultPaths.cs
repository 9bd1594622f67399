// Result-path interfaces of the ProductLicenses operation that the generated classes implement and the
// factories return; each lists the fields common to every type that implements it.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductLicenses_Product
    {
        /// <summary>
        /// A narrow product shape for license listings: icon, title, partner and a non-null license
        /// list, with none of the review or description fields of IProduct_Product.
        /// </summary>
        string IconImageUrl { get; }
        IReadOnlyList<IProductLicenses_Product_Licenses> Licenses { get; }
        IProductLicenses_Product_Partner Partner { get; }
        string Title { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductLicenses_Product_Licenses
    {
        /// <summary>
        /// Name and Price are non-nullable here, unlike the ProductQuery purchase license, whose
        /// Price is nullable.
        /// </summary>
        string Id { get; }
        string Name { get; }
        IProductLicenses_Product_Licenses_Price Price { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductLicenses_Product_Licenses_Price_ActivePrice_LicensePrice : global::Dorbeza.BraveTo.IProductLicenses_Product_Licenses_Price_ActivePrice
    {
        double Amount { get; }
        string FormattedPrice { get; }
        double? TrialDays { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IProductLicenses_Product_Licenses_Price_BasePrice_LicensePrice : global::Dorbeza.BraveTo.IProductLicenses_Product_Licenses_Price_BasePrice
    {
        /// <summary>
        /// FormattedPrice is string? on this base price, while the Product operation's base price
        /// declares it non-nullable. Formatting code shared between the two must therefore handle
        /// null.
        /// </summary>
        double Amount { get; }
        CurrencyCode Currency { get; }
        string? FormattedPrice { get; }
        double? TrialDays { get; }
    }

}
