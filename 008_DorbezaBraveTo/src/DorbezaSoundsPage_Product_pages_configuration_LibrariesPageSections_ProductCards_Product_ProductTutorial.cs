/*
 * Holds one product card entry of the tutorial kind as an immutable value: id, product type,
 * partner, subtitle and an optional license list. Partner and licenses are typed by the home-page
 * interfaces. It has the same shape and the same equality and hashing rules as the project entry.
 * Because of the exact runtime type check, a tutorial never equals a project entry with identical
 * values, even though the two can hash alike.
 */
using StrawberryShake;
using System;
using System.Collections.Generic;
using System.Text.Json;
using Client = Dorbeza.BraveTo.BraveToApi;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductTutorial
        : global::System.IEquatable<DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductTutorial>
        , IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductTutorial
    {
        /// <summary>
        /// The license list is stored as the reference passed in, so a null list and an empty list
        /// remain different values.
        /// </summary>
        public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductTutorial(global::System.String id, global::Dorbeza.BraveTo.ProductType productType, global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner, global::System.String subtitle, global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? licenses)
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
        public virtual global::System.Boolean Equals(DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductTutorial? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Only instances of exactly this runtime type can match. This keeps Equals symmetric
            // against subclasses and against the look-alike project entry.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Partner equality comes from the implementing type's Equals. Subtitle is compared
            // null-aware. The license lists go to ComparisonHelper.SequenceEqual, so distinct list
            // instances with matching content can compare equal.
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

            // The cast cannot fail, since the runtime types were found identical.
            return Equals((DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_ProductTutorial)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // Id and Partner are hashed directly, with no null check, matching how Equals
                // reads them.
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                if (Subtitle is not null)
                {
                    hash ^= 397 * Subtitle.GetHashCode();
                }
                if (Licenses is not null)
                {
                    // XOR ignores order, so [A, B] and [B, A] give the same hash. A license listed
                    // twice cancels out, so [A, A], an empty list and a null list all leave the
                    // hash unchanged.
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
