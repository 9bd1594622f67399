using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.CodeDom.Compiler;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;
using System.Linq;

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductPlugin
        : global::System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductPlugin>, IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductPlugin, IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product
    {
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductPlugin(global::System.String id, global::Dorbeza.BraveTo.ProductType productType, global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner, global::System.String? subtitle, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> licenses, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> pluginAssets, global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1? winProps)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
            PluginAssets = pluginAssets;
            WinProps = winProps;
        }

        public global::System.String Id { get; }
        public global::Dorbeza.BraveTo.ProductType ProductType { get; }
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        public global::System.String? Subtitle { get; }
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> PluginAssets { get; }
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1? WinProps { get; }
        public virtual bool Equals(global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductPlugin? other)
        {
            if (other is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            if (other.GetType() != GetType())
            {
                return false;
            }
            return Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                (Subtitle is null && other.Subtitle is null || Subtitle is not null && Subtitle.Equals(other.Subtitle)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(PluginAssets, other.PluginAssets) &&
                (WinProps is null && other.WinProps is null || WinProps is not null && WinProps.Equals(other.WinProps));
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductPlugin)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= (397 * Id.GetHashCode());
                hash ^= (397 * ProductType.GetHashCode());
                hash ^= (397 * Partner.GetHashCode());
                if (Subtitle is not null)
                {
                    hash ^= (397 * Subtitle.GetHashCode());
                }
                if (Licenses is not null)
                {
                    foreach (global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses item in Licenses)
                    {
                        hash ^= (397 * item.GetHashCode());
                    }
                }
                foreach (global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets item in PluginAssets)
                {
                    hash ^= (397 * item.GetHashCode());
                }
                if (WinProps is not null)
                {
                    hash ^= (397 * WinProps.GetHashCode());
                }
                return hash;
            }
        }
    }


    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductProject
        : global::System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductProject>, IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductProject, IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product
    {
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductProject(global::System.String id, global::Dorbeza.BraveTo.ProductType productType, global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner, global::System.String? subtitle, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> licenses)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
        }

        public global::System.String Id { get; }
        public global::Dorbeza.BraveTo.ProductType ProductType { get; }
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        public global::System.String? Subtitle { get; }
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        public virtual bool Equals(global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductProject? other)
        {
            if (other is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            if (other.GetType() != GetType())
            {
                return false;
            }
            return Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                (Subtitle is null && other.Subtitle is null || Subtitle is not null && Subtitle.Equals(other.Subtitle)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductProject)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= (397 * Id.GetHashCode());
                hash ^= (397 * ProductType.GetHashCode());
                hash ^= (397 * Partner.GetHashCode());
                if (Subtitle is not null)
                {
                    hash ^= (397 * Subtitle.GetHashCode());
                }
                if (Licenses is not null)
                {
                    foreach (global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses item in Licenses)
                    {
                        hash ^= (397 * item.GetHashCode());
                    }
                }
                return hash;
            }
        }
    }


    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductTutorial
        : global::System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductTutorial>, IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductTutorial, IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product
    {
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductTutorial(global::System.String id, global::Dorbeza.BraveTo.ProductType productType, global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner, global::System.String? subtitle, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> licenses)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
        }

        public global::System.String Id { get; }
        public global::Dorbeza.BraveTo.ProductType ProductType { get; }
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        public global::System.String? Subtitle { get; }
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        public virtual bool Equals(global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductTutorial? other)
        {
            if (other is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            if (other.GetType() != GetType())
            {
                return false;
            }
            return Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                (Subtitle is null && other.Subtitle is null || Subtitle is not null && Subtitle.Equals(other.Subtitle)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductTutorial)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= (397 * Id.GetHashCode());
                hash ^= (397 * ProductType.GetHashCode());
                hash ^= (397 * Partner.GetHashCode());
                if (Subtitle is not null)
                {
                    hash ^= (397 * Subtitle.GetHashCode());
                }
                if (Licenses is not null)
                {
                    foreach (global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses item in Licenses)
                    {
                        hash ^= (397 * item.GetHashCode());
                    }
                }
                return hash;
            }
        }
    }


    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_HeroProps_ProductCardHeroProps
        : global::System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_HeroProps_ProductCardHeroProps>, IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_HeroProps_ProductCardHeroProps, IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_HeroProps
    {
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_HeroProps_ProductCardHeroProps(global::System.String? imageFileUrl, global::System.String text, global::System.String? videoFileUrl)
        {
            ImageFileUrl = imageFileUrl;
            Text = text;
            VideoFileUrl = videoFileUrl;
        }

        public global::System.String? ImageFileUrl { get; }
        public global::System.String Text { get; }
        public global::System.String? VideoFileUrl { get; }
        public virtual bool Equals(global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_HeroProps_ProductCardHeroProps? other)
        {
            if (other is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            if (other.GetType() != GetType())
            {
                return false;
            }
            return (ImageFileUrl is null && other.ImageFileUrl is null || ImageFileUrl is not null && ImageFileUrl.Equals(other.ImageFileUrl)) &&
                Text.Equals(other.Text) &&
                (VideoFileUrl is null && other.VideoFileUrl is null || VideoFileUrl is not null && VideoFileUrl.Equals(other.VideoFileUrl));
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_HeroProps_ProductCardHeroProps)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                if (ImageFileUrl is not null)
                {
                    hash ^= (397 * ImageFileUrl.GetHashCode());
                }
                hash ^= (397 * Text.GetHashCode());
                if (VideoFileUrl is not null)
                {
                    hash ^= (397 * VideoFileUrl.GetHashCode());
                }
                return hash;
            }
        }
    }


    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense
        : global::System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense>, IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense, IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_Licenses, IProductLicense, IProductSubscriptionLicenseFields
    {
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense(global::System.String id, global::Dorbeza.BraveTo.BillingCycle billingCycle, global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? price)
        {
            Id = id;
            BillingCycle = billingCycle;
            Price = price;
        }

        public global::System.String Id { get; }
        public global::Dorbeza.BraveTo.BillingCycle BillingCycle { get; }
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1? Price { get; }
        public virtual bool Equals(global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense? other)
        {
            if (other is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            if (other.GetType() != GetType())
            {
                return false;
            }
            return Id.Equals(other.Id) &&
                BillingCycle.Equals(other.BillingCycle) &&
                (Price is null && other.Price is null || Price is not null && Price.Equals(other.Price));
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= (397 * Id.GetHashCode());
                hash ^= (397 * BillingCycle.GetHashCode());
                if (Price is not null)
                {
                    hash ^= (397 * Price.GetHashCode());
                }
                return hash;
            }
        }
    }


    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo
        : global::System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo>, IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo, IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_AppAssets
    {
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo(global::Dorbeza.BraveTo.ApplicationAssetType assetType, global::System.Double? packageFileSize, global::System.String? version)
        {
            AssetType = assetType;
            PackageFileSize = packageFileSize;
            Version = version;
        }

        public global::Dorbeza.BraveTo.ApplicationAssetType AssetType { get; }
        public global::System.Double? PackageFileSize { get; }
        public global::System.String? Version { get; }
        public virtual bool Equals(global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo? other)
        {
            if (other is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            if (other.GetType() != GetType())
            {
                return false;
            }
            return AssetType.Equals(other.AssetType) &&
                object.Equals(PackageFileSize, other.PackageFileSize) &&
                (Version is null && other.Version is null || Version is not null && Version.Equals(other.Version));
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= (397 * AssetType.GetHashCode());
                if (PackageFileSize is not null)
                {
                    hash ^= (397 * PackageFileSize.GetHashCode());
                }
                if (Version is not null)
                {
                    hash ^= (397 * Version.GetHashCode());
                }
                return hash;
            }
        }
    }
}
