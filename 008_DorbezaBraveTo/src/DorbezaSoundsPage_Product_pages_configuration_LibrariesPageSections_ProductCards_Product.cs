/*
 * Holds one product card entry of the project kind as an immutable value: id, product type,
 * partner, subtitle and an optional list of licenses. Partner and license items are typed by
 * interfaces that are also used for home-page product cards. Equality needs the same runtime type
 * and equal values in every property. The license lists are compared through a StrawberryShake
 * helper. GetHashCode folds in the same properties and walks the license list when one is present.
 */
using StrawberryShake;
using System;
using System.Collections.Generic;
using System.Text.Json;
using Client = Dorbeza.BraveTo.BraveToApi;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductProject
        : global::System.IEquatable<DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductProject>
        , IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductProject
    {
        /// <summary>
        /// The license list is stored as the reference passed in, so a null list and an empty list
        /// remain distinct values.
        /// </summary>
        public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductProject(global::System.String id, global::Dorbeza.BraveTo.ProductType productType, global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner, global::System.String subtitle, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? licenses)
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

        public global::System.String Subtitle { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? Licenses { get; }
        public virtual global::System.Boolean Equals(DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductProject? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact type match is required, so a subclass instance never equals a base instance
            // with the same values.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Partner is compared through its own Equals, so the implementing type decides what
            // equal partners are. Subtitle is compared null-aware. The two license lists go to
            // ComparisonHelper.SequenceEqual, so separate list instances can still match.
            return Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                ((Subtitle is null && other.Subtitle is null) || Subtitle != null && Subtitle.Equals(other.Subtitle)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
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

            // The cast cannot fail, because the runtime types were just checked to be identical.
            return Equals((DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductProject)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // Uses the same 5 seed and 397 multiplier as the other card types. Like Equals, it
                // calls Id and Partner directly, with no null check.
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                if (Subtitle is not null)
                {
                    hash ^= 397 * Subtitle.GetHashCode();
                }
                if (Licenses is not null)
                {
                    // XOR makes the result independent of license order, so [A, B] and [B, A] hash
                    // alike. A license that appears twice cancels out, so [A, A] hashes like an
                    // empty or null list.
                    foreach (var element in Licenses)
                    {
                        hash ^= 397 * element.GetHashCode();
                    }
                }
                return hash;
            }
        }
    }
}
