/*
 * Holds the product data a card refers to when the product is an application: identifiers,
 * partner, optional subtitle and licenses, a required AppAssets list and an optional WinProps
 * value, all set once by the constructor. Equals(object) screens out null, identity and runtime
 * type, then calls the typed Equals. That method checks scalar fields first, treats nullable
 * members as equal only when both are null or both match, and compares lists as sequences.
 * GetHashCode skips null members and folds in each list element, so it stays consistent with that
 * equality.
 */
using System.Collections.Generic;
using StrawberryShake;
using System.Net.Http;
using System.Text.Json;


namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication>, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
    {
        /// <summary>
        /// Subtitle, licenses and winProps may be null. Id, partner and appAssets are expected to
        /// be set, since equality and hashing use them without a null test.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication(
            string id, 
            global::Dorbeza.BraveTo.ProductType productType, 
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner, 
            string? subtitle, 
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? licenses, 
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> appAssets, 
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps? winProps)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
            AppAssets = appAssets;
            WinProps = winProps;
        }

        public string Id { get; }

        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        public string? Subtitle { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? Licenses { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> AppAssets { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps? WinProps { get; }

        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication? other)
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

            // Id, ProductType and Partner are checked as nested conditions; failing any of them
            // falls through to the final return false.
            if (Id.Equals(other.Id))
            {
                if (ProductType.Equals(other.ProductType))
                {
                    if (Partner.Equals(other.Partner))
                    {
                        // This is a null-aware Subtitle test: both null counts as a match, one
                        // null does not, and otherwise ordinal string equality decides.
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
                        // Licenses, which may be null on either side, and AppAssets are compared
                        // with ComparisonHelper.SequenceEqual rather than by list reference.
                        if (!global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses))
                        {
                            return false;
                        }
                        if (!global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AppAssets, other.AppAssets))
                        {
                            return false;
                        }
                        // WinProps follows the same null rule as Subtitle, using the WinProps
                        // type's own Equals when a value is present.
                        if (WinProps is null)
                        {
                            if (other.WinProps is not null)
                            {
                                return false;
                            }
                        }
                        else if (!WinProps.Equals(other.WinProps))
                        {
                            return false;
                        }
                        // This is reached only after every property has matched.
                        return true;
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

            // The cast succeeds because the runtime type matched just above.
            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The hash starts at 5. A null Subtitle, Licenses or WinProps adds nothing, so a
                // null Licenses list and an empty one give the same hash, which Equals may still
                // tell apart.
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
                    // Each license adds 397 times its hash by XOR, ignoring order. A list of
                    // licenses a, b hashes like b, a, and a license listed twice cancels out, as
                    // if it were absent.
                    foreach (global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses element in Licenses)
                    {
                        hash ^= 397 * element.GetHashCode();
                    }
                }
                // AppAssets is iterated without a null check, so a null list here throws when the
                // hash is computed.
                foreach (global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets element in AppAssets)
                {
                    hash ^= 397 * element.GetHashCode();
                }
                if(WinProps is not null)
                {
                    hash ^= 397 * WinProps.GetHashCode();
                }
                return hash;
            }
        }
    }
}
