/*
 * Holds the product a card refers to when it is an element pack: id, product type, partner,
 * optional subtitle and licenses, a required Previews list and a required LatestVersion string,
 * all assigned once. Equals(object) screens out null, identity and a different exact runtime type.
 * The typed Equals then compares fields in order, ending with LatestVersion. GetHashCode folds in
 * the same fields, skipping null optional ones and iterating each list, so equal instances hash
 * alike.
 */
using System.Collections.Generic;
using StrawberryShake;
using System.Net.Http;
using System.Text.Json;


namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack>, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
    {
        /// <summary>
        /// previews and latestVersion, along with id and partner, need non-null values; only
        /// subtitle and licenses are declared nullable and handled as such below.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack(
            string id, 
            global::Dorbeza.BraveTo.ProductType productType, 
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner, 
            string? subtitle, 
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? licenses, 
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> previews, 
            string latestVersion)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
            Previews = previews;
            LatestVersion = latestVersion;
        }

        public string Id { get; }

        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        public string? Subtitle { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? Licenses { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> Previews { get; }

        public string LatestVersion { get; }

        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if(other.GetType() != GetType())
            {
                return false;
            }

            // These checks are nested: a mismatch in Id, ProductType or Partner skips straight to
            // the closing return false.
            if (Id.Equals(other.Id))
            {
                if (ProductType.Equals(other.ProductType))
                {
                    if (Partner.Equals(other.Partner))
                    {
                        // Subtitle matches when both are null or both are equal as ordinal
                        // strings; one null and one set is a mismatch.
                        if (Subtitle is null)
                        {
                            if (other.Subtitle is not null)
                            {
                                return false;
                            }
                        }
                        else if (!Subtitle.Equals(other.Subtitle))
                        {
                            return false;
                        }
                        // Licenses, nullable on either side, and Previews are both compared
                        // through ComparisonHelper.SequenceEqual, not by list reference.
                        if (!global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses))
                        {
                            return false;
                        }
                        if (!global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Previews, other.Previews))
                        {
                            return false;
                        }
                        // Unlike the application and plugin variants, the last test is a plain
                        // string equality whose success is the only path to true. A differing
                        // LatestVersion, such as 1.0 against 1.0.0, falls through to return false.
                        if (LatestVersion.Equals(other.LatestVersion))
                        {
                            return true;
                        }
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

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if(obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The hash starts from 5 and XORs in 397 times each member's hash. Optional
                // members add nothing when null, so two packs that differ only in a null versus an
                // empty Licenses list share a hash.
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                if(Subtitle is not null)
                {
                    hash ^= 397 * Subtitle.GetHashCode();
                }
                if(Licenses is not null)
                {
                    foreach (global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses element in Licenses)
                    {
                        hash ^= 397 * element.GetHashCode();
                    }
                }
                // Previews has no null guard, so hashing an instance built with a null list throws
                // here. Element order does not affect the result, and a preview listed twice
                // contributes nothing.
                foreach (global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews element in Previews)
                {
                    hash ^= 397 * element.GetHashCode();
                }

                // LatestVersion is folded in unconditionally, since it is treated as required.
                hash ^= 397 * LatestVersion.GetHashCode();
                return hash;
            }
        }
    }
}
