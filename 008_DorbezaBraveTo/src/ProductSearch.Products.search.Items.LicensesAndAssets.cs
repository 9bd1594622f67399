#pragma warning disable 0105
using StrawberryShake.Transport.Http;
using System;
using System.Text.Json;
using System.Collections.Generic;
#pragma warning restore 0105

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearch_Products_search_Items_Licenses_ProductSubscriptionLicense : System
        .IEquatable<ProductSearch_Products_search_Items_Licenses_ProductSubscriptionLicense>
        , IProductSearch_Products_search_Items_Licenses_ProductSubscriptionLicense
    {
        public ProductSearch_Products_search_Items_Licenses_ProductSubscriptionLicense(
            global::System.String id,
            global::Dorbeza.BraveTo.BillingCycle billingCycle,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 price)
        {
            Id = id;
            BillingCycle = billingCycle;
            Price = price;
        }

        public global::System.String Id { get; }

        public global::Dorbeza.BraveTo.BillingCycle BillingCycle { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 Price { get; }

        public virtual global::System.Boolean Equals(ProductSearch_Products_search_Items_Licenses_ProductSubscriptionLicense? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return Id.Equals(other.Id, global::System.StringComparison.Ordinal) &&
                BillingCycle.Equals(other.BillingCycle) &&
                (Price == null && other.Price == null || Price != null && Price.Equals(other.Price));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ProductSearch_Products_search_Items_Licenses_ProductSubscriptionLicense)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * BillingCycle.GetHashCode();
                if (Price is not null)
                {
                    hashCode ^= 397 * Price.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearch_Products_search_Items_AppAssets_ApplicationAssetInfo : System
        .IEquatable<ProductSearch_Products_search_Items_AppAssets_ApplicationAssetInfo>
        , IProductSearch_Products_search_Items_AppAssets_ApplicationAssetInfo
    {
        public ProductSearch_Products_search_Items_AppAssets_ApplicationAssetInfo(
            global::Dorbeza.BraveTo.ApplicationAssetType assetType,
            global::System.Double? packageFileSize,
            global::System.String version)
        {
            AssetType = assetType;
            PackageFileSize = packageFileSize;
            Version = version;
        }

        public global::Dorbeza.BraveTo.ApplicationAssetType AssetType { get; }

        public global::System.Double? PackageFileSize { get; }

        public global::System.String Version { get; }

        public virtual global::System.Boolean Equals(ProductSearch_Products_search_Items_AppAssets_ApplicationAssetInfo? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return AssetType.Equals(other.AssetType) &&
                object.Equals(PackageFileSize, other.PackageFileSize) &&
                (Version == null && other.Version == null || Version != null && Version.Equals(other.Version));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ProductSearch_Products_search_Items_AppAssets_ApplicationAssetInfo)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * AssetType.GetHashCode();
                if (PackageFileSize is not null)
                {
                    hashCode ^= 397 * PackageFileSize.GetHashCode();
                }

                if (Version is not null)
                {
                    hashCode ^= 397 * Version.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearch_Products_search_Items_PluginAssets_PluginAssetInfo : System
        .IEquatable<ProductSearch_Products_search_Items_PluginAssets_PluginAssetInfo>
        , IProductSearch_Products_search_Items_PluginAssets_PluginAssetInfo
    {
        public ProductSearch_Products_search_Items_PluginAssets_PluginAssetInfo(
            global::Dorbeza.BraveTo.PluginAssetType assetType,
            global::System.Double? packageFileSize,
            global::System.String version)
        {
            AssetType = assetType;
            PackageFileSize = packageFileSize;
            Version = version;
        }

        public global::Dorbeza.BraveTo.PluginAssetType AssetType { get; }

        public global::System.Double? PackageFileSize { get; }

        public global::System.String Version { get; }

        public virtual global::System.Boolean Equals(ProductSearch_Products_search_Items_PluginAssets_PluginAssetInfo? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return AssetType.Equals(other.AssetType) &&
                object.Equals(PackageFileSize, other.PackageFileSize) &&
                (Version == null && other.Version == null || Version != null && Version.Equals(other.Version));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ProductSearch_Products_search_Items_PluginAssets_PluginAssetInfo)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * AssetType.GetHashCode();
                if (PackageFileSize is not null)
                {
                    hashCode ^= 397 * PackageFileSize.GetHashCode();
                }

                if (Version is not null)
                {
                    hashCode ^= 397 * Version.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearch_Products_search_Items_Licenses_Price_LicensePrices : System
        .IEquatable<ProductSearch_Products_search_Items_Licenses_Price_LicensePrices>
        , IProductSearch_Products_search_Items_Licenses_Price_LicensePrices
    {
        public ProductSearch_Products_search_Items_Licenses_Price_LicensePrices(
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice basePrice,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice discountPrice)
        {
            BasePrice = basePrice;
            DiscountPrice = discountPrice;
        }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice DiscountPrice { get; }

        public virtual global::System.Boolean Equals(ProductSearch_Products_search_Items_Licenses_Price_LicensePrices? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return BasePrice.Equals(other.BasePrice) &&
                (DiscountPrice == null && other.DiscountPrice == null || DiscountPrice != null && DiscountPrice.Equals(other.DiscountPrice));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ProductSearch_Products_search_Items_Licenses_Price_LicensePrices)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * BasePrice.GetHashCode();
                if (DiscountPrice is not null)
                {
                    hashCode ^= 397 * DiscountPrice.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearch_Products_search_Items_Licenses_Price_LicensePrices_1 : System
        .IEquatable<ProductSearch_Products_search_Items_Licenses_Price_LicensePrices_1>
        , IProductSearch_Products_search_Items_Licenses_Price_LicensePrices_1
    {
        public ProductSearch_Products_search_Items_Licenses_Price_LicensePrices_1(
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice basePrice,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice discountPrice)
        {
            BasePrice = basePrice;
            DiscountPrice = discountPrice;
        }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice DiscountPrice { get; }

        public virtual global::System.Boolean Equals(ProductSearch_Products_search_Items_Licenses_Price_LicensePrices_1? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return BasePrice.Equals(other.BasePrice) &&
                (DiscountPrice == null && other.DiscountPrice == null || DiscountPrice != null && DiscountPrice.Equals(other.DiscountPrice));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ProductSearch_Products_search_Items_Licenses_Price_LicensePrices_1)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * BasePrice.GetHashCode();
                if (DiscountPrice is not null)
                {
                    hashCode ^= 397 * DiscountPrice.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearch_Products_search_Items_Licenses_Price_BasePrice_LicensePrice : System
        .IEquatable<ProductSearch_Products_search_Items_Licenses_Price_BasePrice_LicensePrice>
        , IProductSearch_Products_search_Items_Licenses_Price_BasePrice_LicensePrice
    {
        public ProductSearch_Products_search_Items_Licenses_Price_BasePrice_LicensePrice(
            global::System.Double amount,
            global::Dorbeza.BraveTo.CurrencyCode currency,
            global::System.String formattedPrice,
            global::System.Double? trialDays)
        {
            Amount = amount;
            Currency = currency;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        public global::System.Double Amount { get; }

        public global::Dorbeza.BraveTo.CurrencyCode Currency { get; }

        public global::System.String FormattedPrice { get; }

        public global::System.Double? TrialDays { get; }

        public virtual global::System.Boolean Equals(ProductSearch_Products_search_Items_Licenses_Price_BasePrice_LicensePrice? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return Amount.Equals(other.Amount) &&
                Currency.Equals(other.Currency) &&
                (FormattedPrice == null && other.FormattedPrice == null || FormattedPrice != null && FormattedPrice.Equals(other.FormattedPrice, global::System.StringComparison.Ordinal)) &&
                object.Equals(TrialDays, other.TrialDays);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ProductSearch_Products_search_Items_Licenses_Price_BasePrice_LicensePrice)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * Amount.GetHashCode();
                hashCode ^= 397 * Currency.GetHashCode();
                if (FormattedPrice is not null)
                {
                    hashCode ^= 397 * FormattedPrice.GetHashCode();
                }

                if (TrialDays is not null)
                {
                    hashCode ^= 397 * TrialDays.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearch_Products_search_Items_Licenses_Price_DiscountPrice_LicensePrice : System
        .IEquatable<ProductSearch_Products_search_Items_Licenses_Price_DiscountPrice_LicensePrice>
        , IProductSearch_Products_search_Items_Licenses_Price_DiscountPrice_LicensePrice
    {
        public ProductSearch_Products_search_Items_Licenses_Price_DiscountPrice_LicensePrice(
            global::System.Double amount,
            global::System.String formattedPrice,
            global::System.Double? trialDays)
        {
            Amount = amount;
            FormattedPrice = formattedPrice;
            TrialDays = trialDays;
        }

        public global::System.Double Amount { get; }

        public global::System.String FormattedPrice { get; }

        public global::System.Double? TrialDays { get; }

        public virtual global::System.Boolean Equals(ProductSearch_Products_search_Items_Licenses_Price_DiscountPrice_LicensePrice? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return Amount.Equals(other.Amount) &&
                (FormattedPrice == null && other.FormattedPrice == null || FormattedPrice != null && FormattedPrice.Equals(other.FormattedPrice, global::System.StringComparison.Ordinal)) &&
                object.Equals(TrialDays, other.TrialDays);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ProductSearch_Products_search_Items_Licenses_Price_DiscountPrice_LicensePrice)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                hashCode ^= 397 * Amount.GetHashCode();
                if (FormattedPrice is not null)
                {
                    hashCode ^= 397 * FormattedPrice.GetHashCode();
                }

                if (TrialDays is not null)
                {
                    hashCode ^= 397 * TrialDays.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
