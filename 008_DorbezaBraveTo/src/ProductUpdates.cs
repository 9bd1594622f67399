using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake.Internal;

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductUpdates_Products_Items_ProductTutorial
        : IEquatable<ProductUpdates_Products_Items_ProductTutorial>
        , IProductUpdates_Products_Items_ProductTutorial
        , IProductUpdates_Products_Items
        , IProductBaseStub
    {
        public ProductUpdates_Products_Items_ProductTutorial(
            string id,
            global::Dorbeza.BraveTo.ProductType productType,
            IProductQuery_Products_Items_Partner partner,
            IReadOnlyList<IProductQuery_Products_Items_Licenses> licenses,
            global::Dorbeza.BraveTo.ProductVersionType productVersionType,
            string iconImageUrl,
            string title)
        {
            this.Id = id;
            this.ProductType = productType;
            this.Partner = partner;
            this.Licenses = licenses;
            this.ProductVersionType = productVersionType;
            this.IconImageUrl = iconImageUrl;
            this.Title = title;
        }

        public string Id { get; }

        public ProductType ProductType { get; }

        public IProductQuery_Products_Items_Partner Partner { get; }

        public IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }

        public ProductVersionType ProductVersionType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public virtual bool Equals(ProductUpdates_Products_Items_ProductTutorial? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if(GetType() != other.GetType())
            {
                return false;
            }

            if (Id.Equals(other.Id))
            {
                if (ProductType.Equals(other.ProductType) &&
                    Partner.Equals(other.Partner) &&
                    ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                    ProductVersionType.Equals(other.ProductVersionType) &&
                    IconImageUrl.Equals(other.IconImageUrl))
                {
                    return Title.Equals(other.Title);
                }
            }

            return false;
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if(GetType() != obj.GetType())
            {
                return false;
            }

            return Equals((ProductUpdates_Products_Items_ProductTutorial)obj);
        }

        public override int GetHashCode()
        {
            int hash = 5;
            hash ^= 397 * Id.GetHashCode();
            hash ^= 397 * ProductType.GetHashCode();
            hash ^= 397 * Partner.GetHashCode();
            if (Licenses is not null)
            {
                foreach(var item in Licenses)
                {
                    hash ^= 397 * item.GetHashCode();
                }
            }

            hash ^= 397 * ProductVersionType.GetHashCode();
            hash ^= 397 * IconImageUrl.GetHashCode();
            hash ^= 397 * Title.GetHashCode();
            return hash;
        }}

    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductUpdates_Products_Items_Licenses_ProductSubscriptionLicense
        : IEquatable<ProductUpdates_Products_Items_Licenses_ProductSubscriptionLicense>
        , IProductUpdates_Products_Items_Licenses_ProductSubscriptionLicense
        , IProductUpdates_Products_Items_Licenses
        , IProductLicense
        , IProductSubscriptionLicenseFields
    {
        public ProductUpdates_Products_Items_Licenses_ProductSubscriptionLicense(
            string id,
            global::Dorbeza.BraveTo.BillingCycle billingCycle,
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? price)
        {
            this.Id = id;
            this.BillingCycle = billingCycle;
            this.Price = price;
        }

        public string Id { get; }

        public BillingCycle BillingCycle { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? Price { get; }

        public virtual bool Equals(ProductUpdates_Products_Items_Licenses_ProductSubscriptionLicense? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if(GetType() != other.GetType())
            {
                return false;
            }

            if (Id.Equals(other.Id))
            {
                if (BillingCycle.Equals(other.BillingCycle))
                {
                    return (Price == null && other.Price == null) ||
                        (Price != null && Price.Equals(other.Price));
                }
            }

            return false;
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if(GetType() != obj.GetType())
            {
                return false;
            }

            return Equals((ProductUpdates_Products_Items_Licenses_ProductSubscriptionLicense)obj);
        }

        public override int GetHashCode()
        {
            int hash = 5;
            hash ^= 397 * Id.GetHashCode();
            hash ^= 397 * BillingCycle.GetHashCode();
            if (Price is not null)
            {
                hash ^= 397 * Price.GetHashCode();
            }

            return hash;
        }}

    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductUpdates_Products_Items_AppAssets_ApplicationAssetInfo
        : IEquatable<ProductUpdates_Products_Items_AppAssets_ApplicationAssetInfo>
        , IProductUpdates_Products_Items_AppAssets_ApplicationAssetInfo
        , IProductUpdates_Products_Items_AppAssets
    {
        public ProductUpdates_Products_Items_AppAssets_ApplicationAssetInfo(
            global::Dorbeza.BraveTo.ApplicationAssetType assetType,
            double? packageFileSize,
            string? version)
        {
            this.AssetType = assetType;
            this.PackageFileSize = packageFileSize;
            this.Version = version;
        }

        public ApplicationAssetType AssetType { get; }

        public double? PackageFileSize { get; }

        public string? Version { get; }

        public virtual bool Equals(ProductUpdates_Products_Items_AppAssets_ApplicationAssetInfo? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if(GetType() != other.GetType())
            {
                return false;
            }

            return AssetType.Equals(other.AssetType) &&
                object.Equals(PackageFileSize, other.PackageFileSize) &&
                ((Version == null && other.Version == null) ||
                (Version != null && Version.Equals(other.Version)));
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if(GetType() != obj.GetType())
            {
                return false;
            }

            return Equals((ProductUpdates_Products_Items_AppAssets_ApplicationAssetInfo)obj);
        }

        public override int GetHashCode()
        {
            int hash = 5;
            hash ^= 397 * AssetType.GetHashCode();
            if (PackageFileSize is not null)
            {
                hash ^= 397 * PackageFileSize.GetHashCode();
            }

            if (Version is not null)
            {
                hash ^= 397 * Version.GetHashCode();
            }

            return hash;
        }}

    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductUpdates_Products_Items_PluginAssets_PluginAssetInfo
        : IEquatable<ProductUpdates_Products_Items_PluginAssets_PluginAssetInfo>
        , IProductUpdates_Products_Items_PluginAssets_PluginAssetInfo
        , IProductUpdates_Products_Items_PluginAssets
    {
        public ProductUpdates_Products_Items_PluginAssets_PluginAssetInfo(
            global::Dorbeza.BraveTo.PluginAssetType assetType,
            double? packageFileSize,
            string? version)
        {
            this.AssetType = assetType;
            this.PackageFileSize = packageFileSize;
            this.Version = version;
        }

        public PluginAssetType AssetType { get; }

        public double? PackageFileSize { get; }

        public string? Version { get; }

        public virtual bool Equals(ProductUpdates_Products_Items_PluginAssets_PluginAssetInfo? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if(GetType() != other.GetType())
            {
                return false;
            }

            return AssetType.Equals(other.AssetType) &&
                object.Equals(PackageFileSize, other.PackageFileSize) &&
                ((Version == null && other.Version == null) ||
                (Version != null && Version.Equals(other.Version)));
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if(GetType() != obj.GetType())
            {
                return false;
            }

            return Equals((ProductUpdates_Products_Items_PluginAssets_PluginAssetInfo)obj);
        }

        public override int GetHashCode()
        {
            int hash = 5;
            hash ^= 397 * AssetType.GetHashCode();
            if (PackageFileSize is not null)
            {
                hash ^= 397 * PackageFileSize.GetHashCode();
            }

            if (Version is not null)
            {
                hash ^= 397 * Version.GetHashCode();
            }

            return hash;
        }}

    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductUpdates_Products_Items_Licenses_Price_LicensePrices
        : IEquatable<ProductUpdates_Products_Items_Licenses_Price_LicensePrices>
        , IProductUpdates_Products_Items_Licenses_Price_LicensePrices
        , IProductUpdates_Products_Items_Licenses_Price
        , ILicensePrices
    {
        public ProductUpdates_Products_Items_Licenses_Price_LicensePrices(
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice basePrice,
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? discountPrice)
        {
            this.BasePrice = basePrice;
            this.DiscountPrice = discountPrice;
        }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }

        public virtual bool Equals(ProductUpdates_Products_Items_Licenses_Price_LicensePrices? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if(GetType() != other.GetType())
            {
                return false;
            }

            return BasePrice.Equals(other.BasePrice) &&
                ((DiscountPrice == null && other.DiscountPrice == null) ||
                (DiscountPrice != null && DiscountPrice.Equals(other.DiscountPrice)));
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if(GetType() != obj.GetType())
            {
                return false;
            }

            return Equals((ProductUpdates_Products_Items_Licenses_Price_LicensePrices)obj);
        }

        public override int GetHashCode()
        {
            int hash = 5;
            hash ^= 397 * BasePrice.GetHashCode();
            if (DiscountPrice is not null)
            {
                hash ^= 397 * DiscountPrice.GetHashCode();
            }

            return hash;
        }}

    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductUpdates_Products_Items_Licenses_Price_LicensePrices_1
        : IEquatable<ProductUpdates_Products_Items_Licenses_Price_LicensePrices_1>
        , IProductUpdates_Products_Items_Licenses_Price_LicensePrices_1
        , IProductUpdates_Products_Items_Licenses_Price_1
        , ILicensePrices
    {
        public ProductUpdates_Products_Items_Licenses_Price_LicensePrices_1(
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice basePrice,
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? discountPrice)
        {
            this.BasePrice = basePrice;
            this.DiscountPrice = discountPrice;
        }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice BasePrice { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice? DiscountPrice { get; }

        public virtual bool Equals(ProductUpdates_Products_Items_Licenses_Price_LicensePrices_1? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if(GetType() != other.GetType())
            {
                return false;
            }

            return BasePrice.Equals(other.BasePrice) &&
                ((DiscountPrice == null && other.DiscountPrice == null) ||
                (DiscountPrice != null && DiscountPrice.Equals(other.DiscountPrice)));
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if(GetType() != obj.GetType())
            {
                return false;
            }

            return Equals((ProductUpdates_Products_Items_Licenses_Price_LicensePrices_1)obj);
        }

        public override int GetHashCode()
        {
            int hash = 5;
            hash ^= 397 * BasePrice.GetHashCode();
            if (DiscountPrice is not null)
            {
                hash ^= 397 * DiscountPrice.GetHashCode();
            }

            return hash;
        }}

    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductUpdates_Products_Items_Licenses_Price_BasePrice_LicensePrice
        : IEquatable<ProductUpdates_Products_Items_Licenses_Price_BasePrice_LicensePrice>
        , IProductUpdates_Products_Items_Licenses_Price_BasePrice_LicensePrice
        , IProductUpdates_Products_Items_Licenses_Price_BasePrice
    {
        public ProductUpdates_Products_Items_Licenses_Price_BasePrice_LicensePrice(
            double amount,
            global::Dorbeza.BraveTo.CurrencyCode currency,
            string formattedPrice,
            double? trialDays)
        {
            this.Amount = amount;
            this.Currency = currency;
            this.FormattedPrice = formattedPrice;
            this.TrialDays = trialDays;
        }

        public double Amount { get; }

        public CurrencyCode Currency { get; }

        public string FormattedPrice { get; }

        public double? TrialDays { get; }

        public virtual bool Equals(ProductUpdates_Products_Items_Licenses_Price_BasePrice_LicensePrice? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if(GetType() != other.GetType())
            {
                return false;
            }

            if (object.Equals(Amount, other.Amount))
            {
                if (Currency.Equals(other.Currency))
                {
                    if ((FormattedPrice == null && other.FormattedPrice == null) ||
                        (FormattedPrice != null && FormattedPrice.Equals(other.FormattedPrice)))
                    {
                        return object.Equals(TrialDays, other.TrialDays);
                    }
                }
            }

            return false;
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if(GetType() != obj.GetType())
            {
                return false;
            }

            return Equals((ProductUpdates_Products_Items_Licenses_Price_BasePrice_LicensePrice)obj);
        }

        public override int GetHashCode()
        {
            int hash = 5;
            hash ^= 397 * Amount.GetHashCode();
            hash ^= 397 * Currency.GetHashCode();
            if (FormattedPrice is not null)
            {
                hash ^= 397 * FormattedPrice.GetHashCode();
            }

            if (TrialDays is not null)
            {
                hash ^= 397 * TrialDays.GetHashCode();
            }

            return hash;
        }}

    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductUpdates_Products_Items_Licenses_Price_DiscountPrice_LicensePrice
        : IEquatable<ProductUpdates_Products_Items_Licenses_Price_DiscountPrice_LicensePrice>
        , IProductUpdates_Products_Items_Licenses_Price_DiscountPrice_LicensePrice
        , IProductUpdates_Products_Items_Licenses_Price_DiscountPrice
    {
        public ProductUpdates_Products_Items_Licenses_Price_DiscountPrice_LicensePrice(
            double amount,
            string formattedPrice,
            double? trialDays)
        {
            this.Amount = amount;
            this.FormattedPrice = formattedPrice;
            this.TrialDays = trialDays;
        }

        public double Amount { get; }

        public string FormattedPrice { get; }

        public double? TrialDays { get; }

        public virtual bool Equals(ProductUpdates_Products_Items_Licenses_Price_DiscountPrice_LicensePrice? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if(GetType() != other.GetType())
            {
                return false;
            }

            if (object.Equals(Amount, other.Amount))
            {
                if ((FormattedPrice == null && other.FormattedPrice == null) ||
                    (FormattedPrice != null && FormattedPrice.Equals(other.FormattedPrice)))
                {
                    return object.Equals(TrialDays, other.TrialDays);
                }
            }

            return false;
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if(GetType() != obj.GetType())
            {
                return false;
            }

            return Equals((ProductUpdates_Products_Items_Licenses_Price_DiscountPrice_LicensePrice)obj);
        }

        public override int GetHashCode()
        {
            int hash = 5;
            hash ^= 397 * Amount.GetHashCode();
            if (FormattedPrice is not null)
            {
                hash ^= 397 * FormattedPrice.GetHashCode();
            }

            if (TrialDays is not null)
            {
                hash ^= 397 * TrialDays.GetHashCode();
            }

            return hash;
        }}
}
