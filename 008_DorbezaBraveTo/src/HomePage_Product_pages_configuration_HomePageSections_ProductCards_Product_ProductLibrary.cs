/*
 * Holds the product a card refers to when it is a library: id, product type, partner, optional
 * subtitle and licenses, a required LatestVersion and an optional DownloadSize number, set once by
 * the constructor. Equals(object) rejects null and other runtime types before the typed Equals
 * compares the fields in order. GetHashCode combines the same fields, leaving out null optional
 * ones, so hashing and equality agree.
 */
using System.Collections.Generic;
using StrawberryShake;
using System.Net.Http;
using System.Text.Json;


namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary>, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
    {
        /// <summary>
        /// Only subtitle, licenses and downloadSize may be null; the other reference arguments are
        /// dereferenced by Equals and GetHashCode.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary(
            string id, 
            global::Dorbeza.BraveTo.ProductType productType, 
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner, 
            string? subtitle, 
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? licenses, 
            string latestVersion, 
            double? downloadSize)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
            LatestVersion = latestVersion;
            DownloadSize = downloadSize;
        }

        public string Id { get; }

        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        public string? Subtitle { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? Licenses { get; }

        public string LatestVersion { get; }

        public double? DownloadSize { get; }

        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary? other)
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

            // Each nested test must pass to reach the return true further in; any failure drops to
            // the final return false.
            if (Id.Equals(other.Id))
            {
                if (ProductType.Equals(other.ProductType))
                {
                    if (Partner.Equals(other.Partner))
                    {
                        // A null Subtitle equals only a null Subtitle; a non-null one uses ordinal
                        // string equality.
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
                        // Licenses are compared through ComparisonHelper.SequenceEqual rather than
                        // by list reference.
                        if (!global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses))
                        {
                            return false;
                        }
                        if (LatestVersion.Equals(other.LatestVersion))
                        {
                            // object.Equals boxes both nullable doubles: two nulls match, null
                            // against a value does not, and two values use double.Equals. Under
                            // double.Equals, NaN equals NaN and 0.0 equals -0.0, whereas the ==
                            // operator treats NaN as unequal to itself.
                            if (object.Equals(DownloadSize, other.DownloadSize))
                            {
                                return true;
                            }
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

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The hash is seeded with 5, then 397 times each member's hash is combined by XOR
                // in unchecked arithmetic. For a member hash of 7,000,000, the product wraps to
                // -1,515,967,296.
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
                    // License hashes are XORed without regard to position, so reordered lists hash
                    // alike and a duplicated license cancels itself.
                    foreach (global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses element in Licenses)
                    {
                        hash ^= 397 * element.GetHashCode();
                    }
                }
                hash ^= 397 * LatestVersion.GetHashCode();
                // A size of 0.0 hashes to 0 and so also adds nothing. A null size and a zero size
                // therefore give the same hash, while Equals keeps them apart.
                if(DownloadSize is not null)
                {
                    hash ^= 397 * DownloadSize.GetHashCode();
                }
                return hash;
            }
        }
    }
}
