/*
 * Two immutable result types from the StrawberryShake GraphQL client, each holding one product's
 * fields as read-only properties that only the constructor sets.
 * Product_Product_ProductApplication and Product_Product_ProductElementPack share the same core
 * fields. The first adds asset, platform, feature and what's-new data; the second adds card and
 * cover media URLs, tags, a latest version, and previews of a different element type. In each
 * class, the object Equals falls through to the typed Equals, which compares every field.
 * GetHashCode folds the same fields into one int, so instances can be compared and used as
 * dictionary keys by value.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Runtime.CompilerServices;
using global::System.Text.Json;
using global::System.Threading.Tasks;
using global::StrawberryShake;
using global::StrawberryShake.Serialization;
using global::Microsoft.Extensions.DependencyInjection;

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Value type for the application kind of product; it implements
    /// IProduct_Product_ProductApplication and compares by content rather than by reference.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class Product_Product_ProductApplication
            : IProduct_Product_ProductApplication
            , IEquatable<Product_Product_ProductApplication>
    {
        /// <summary>
        /// Stores each argument as given with no validation or copying. Nullable annotations are
        /// not enforced at run time, so a null passed for a non-nullable string such as title would
        /// be stored, and Equals or GetHashCode would throw NullReferenceException when they call a
        /// method on it.
        /// </summary>
        public Product_Product_ProductApplication(
            global::System.String coverImageUrl,
            global::System.String description,
            global::System.String iconImageUrl,
            global::System.String id,
            global::Dorbeza.BraveTo.IProduct_Product_Partner partner,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_Licenses> licenses,
            global::Dorbeza.BraveTo.ProductVersionType productVersionType,
            global::System.String title,
            global::Dorbeza.BraveTo.IProduct_Product_RatingInfo? ratingInfo,
            global::Dorbeza.BraveTo.IProduct_Product_CurrentUserReview? currentUserReview,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_LatestReviews>? latestReviews,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_AppAssets> appAssets,
            global::Dorbeza.BraveTo.IProduct_Product_WinProps? winProps,
            global::Dorbeza.BraveTo.IProduct_Product_MacProps? macProps,
            global::System.String? eula,
            global::System.Collections.Generic.IReadOnlyList<global::System.String> features,
            global::System.String releaseDate,
            global::System.String shortDescription,
            global::System.String? userGuideUrl,
            global::System.String? website,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_Previews> previews,
            global::System.String? whatIsNew)
        {
            CoverImageUrl = coverImageUrl;
            Description = description;
            IconImageUrl = iconImageUrl;
            Id = id;
            Partner = partner;
            // The list reference itself is kept, so the instance sees any later change the caller
            // makes to the underlying collection, and such a change would also change Equals and
            // GetHashCode results.
            Licenses = licenses;
            ProductVersionType = productVersionType;
            Title = title;
            RatingInfo = ratingInfo;
            CurrentUserReview = currentUserReview;
            LatestReviews = latestReviews;
            AppAssets = appAssets;
            WinProps = winProps;
            MacProps = macProps;
            Eula = eula;
            Features = features;
            ReleaseDate = releaseDate;
            ShortDescription = shortDescription;
            UserGuideUrl = userGuideUrl;
            Website = website;
            Previews = previews;
            WhatIsNew = whatIsNew;
        }

        /// <summary>
        /// All properties are get-only and assigned once in the constructor, which keeps the hash
        /// of an instance stable as long as the lists it references are not mutated.
        /// </summary>
        public global::System.String CoverImageUrl { get; }

        public global::System.String Description { get; }

        public global::System.String IconImageUrl { get; }

        public global::System.String Id { get; }

        public global::Dorbeza.BraveTo.IProduct_Product_Partner Partner { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_Licenses> Licenses { get; }

        public global::Dorbeza.BraveTo.ProductVersionType ProductVersionType { get; }

        public global::System.String Title { get; }

        public global::Dorbeza.BraveTo.IProduct_Product_RatingInfo? RatingInfo { get; }

        public global::Dorbeza.BraveTo.IProduct_Product_CurrentUserReview? CurrentUserReview { get; }

        /// <summary>
        /// LatestReviews is the one nullable list here, so both Equals and GetHashCode must
        /// tolerate a null value for it.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_LatestReviews>? LatestReviews { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_AppAssets> AppAssets { get; }

        public global::Dorbeza.BraveTo.IProduct_Product_WinProps? WinProps { get; }

        public global::Dorbeza.BraveTo.IProduct_Product_MacProps? MacProps { get; }

        public global::System.String? Eula { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String> Features { get; }

        public global::System.String ReleaseDate { get; }

        public global::System.String ShortDescription { get; }

        public global::System.String? UserGuideUrl { get; }

        public global::System.String? Website { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_Previews> Previews { get; }

        public global::System.String? WhatIsNew { get; }

    #nullable enable

        /// <summary>
        /// Typed equality used by IEquatable and by the object overload; it checks cheap cases
        /// first and only then compares fields.
        /// </summary>
        public virtual bool Equals(Product_Product_ProductApplication? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Exact runtime type must match, so an instance of a subclass never equals an instance
            // of this class, even with identical field values; this keeps the virtual Equals
            // symmetric.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Fields are compared in declaration order with short-circuiting &&, so the first
            // mismatch ends the check. Lists go through ComparisonHelper.SequenceEqual,
            // non-nullable references call Equals directly, and ProductVersionType uses its own
            // Equals.
            return CoverImageUrl.Equals(other.CoverImageUrl) &&
                Description.Equals(other.Description) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Id.Equals(other.Id) &&
                Partner.Equals(other.Partner) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                ProductVersionType.Equals(other.ProductVersionType) &&
                Title.Equals(other.Title) &&
                (RatingInfo is null && other.RatingInfo is null ||
                RatingInfo is not null && RatingInfo.Equals(other.RatingInfo)) &&
                (CurrentUserReview is null && other.CurrentUserReview is null ||
                CurrentUserReview is not null && CurrentUserReview.Equals(other.CurrentUserReview)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(LatestReviews, other.LatestReviews) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AppAssets, other.AppAssets) &&
                (WinProps is null && other.WinProps is null ||
                WinProps is not null && WinProps.Equals(other.WinProps)) &&
                (MacProps is null && other.MacProps is null ||
                MacProps is not null && MacProps.Equals(other.MacProps)) &&
                (Eula is null && other.Eula is null ||
                Eula is not null && Eula.Equals(other.Eula)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Features, other.Features) &&
                ReleaseDate.Equals(other.ReleaseDate) &&
                ShortDescription.Equals(other.ShortDescription) &&
                (UserGuideUrl is null && other.UserGuideUrl is null ||
                UserGuideUrl is not null && UserGuideUrl.Equals(other.UserGuideUrl)) &&
                (Website is null && other.Website is null ||
                Website is not null && Website.Equals(other.Website)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Previews, other.Previews) &&
                (WhatIsNew is null && other.WhatIsNew is null ||
                WhatIsNew is not null && WhatIsNew.Equals(other.WhatIsNew));
        }

        /// <summary>
        /// Object-level equality used by non-generic callers such as collections keyed on object;
        /// it repeats the null, identity and type guards before the cast.
        /// </summary>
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

            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The cast cannot fail because the exact types were just shown to match.
            return Equals((Product_Product_ProductApplication)obj);
        }

        /// <summary>
        /// Combines every field that Equals compares, so two instances that Equals calls equal
        /// reach the same terms here, provided their field and list item hashes are consistent with
        /// their Equals.
        /// </summary>
        public override int GetHashCode()
        {
            // Multiplying by 397 can exceed int.MaxValue. For example, a field hash of 10,000,000
            // gives 3,970,000,000, which wraps to -324,967,296 instead of throwing, even if the
            // project is built with overflow checking on.
            unchecked
            {
                // Fixed seed so an instance whose optional fields are all null still starts from a
                // non-zero value.
                var hashCode = 5;
                // Each field contributes 397 times its hash, XORed into the running value. A field
                // hash of 3 gives 1191, and 5 XOR 1191 is 1186. Because XOR is commutative, the
                // order in which fields are folded in does not affect the result.
                hashCode ^= 397 * CoverImageUrl.GetHashCode();
                hashCode ^= 397 * Description.GetHashCode();
                hashCode ^= 397 * IconImageUrl.GetHashCode();
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Partner.GetHashCode();

                // A null Licenses list contributes nothing instead of throwing; each item of a
                // non-null list is folded in like a separate field.
                if (Licenses is not null)
                {
                    foreach (var item in Licenses)
                    {
                        hashCode ^= 397 * item.GetHashCode();
                    }
                }

                // ProductVersionType is combined unconditionally, as are Title, ReleaseDate and
                // ShortDescription below, so those values must be present.
                hashCode ^= 397 * ProductVersionType.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();

                // Optional references are folded in only when set, so a null value leaves the hash
                // unchanged, just as an absent field would.
                if (RatingInfo is not null)
                {
                    hashCode ^= 397 * RatingInfo.GetHashCode();
                }

                if (CurrentUserReview is not null)
                {
                    hashCode ^= 397 * CurrentUserReview.GetHashCode();
                }

                // Null check matches the nullable declaration of LatestReviews; an empty list and
                // a null list both leave the hash unchanged.
                if (LatestReviews is not null)
                {
                    foreach (var item in LatestReviews)
                    {
                        hashCode ^= 397 * item.GetHashCode();
                    }
                }

                // AppAssets has no null guard, so a null list would throw here; callers must
                // supply at least an empty list.
                foreach (var item in AppAssets)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                if (WinProps is not null)
                {
                    hashCode ^= 397 * WinProps.GetHashCode();
                }

                if (MacProps is not null)
                {
                    hashCode ^= 397 * MacProps.GetHashCode();
                }

                if (Eula is not null)
                {
                    hashCode ^= 397 * Eula.GetHashCode();
                }

                // Features, like AppAssets and Previews, is enumerated without a guard, so each
                // element string must be non-null or its GetHashCode call throws.
                foreach (var item in Features)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                hashCode ^= 397 * ReleaseDate.GetHashCode();
                hashCode ^= 397 * ShortDescription.GetHashCode();

                if (UserGuideUrl is not null)
                {
                    hashCode ^= 397 * UserGuideUrl.GetHashCode();
                }

                if (Website is not null)
                {
                    hashCode ^= 397 * Website.GetHashCode();
                }

                // Preview items are folded in one by one, so two instances holding the same
                // previews in a different order produce the same hash.
                foreach (var item in Previews)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                if (WhatIsNew is not null)
                {
                    hashCode ^= 397 * WhatIsNew.GetHashCode();
                }

                // The accumulated value is returned as is; no final mixing step is applied.
                return hashCode;
            }
        }
    #nullable restore
    }
}

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Value type for the element-pack kind of product. It shares the first eleven core fields with
    /// the application type but carries media URLs, tags and a latest version, and its Previews
    /// list holds IProduct_Product_Previews_1 items.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class Product_Product_ProductElementPack
            : IProduct_Product_ProductElementPack
            , IEquatable<Product_Product_ProductElementPack>
    {
        /// <summary>
        /// Constructor parameter order matches the property declaration order; arguments are stored
        /// by reference without checks, so non-nullable strings and lists must not be null for
        /// Equals and GetHashCode to work.
        /// </summary>
        public Product_Product_ProductElementPack(
            global::System.String coverImageUrl,
            global::System.String description,
            global::System.String iconImageUrl,
            global::System.String id,
            global::Dorbeza.BraveTo.IProduct_Product_Partner partner,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_Licenses> licenses,
            global::Dorbeza.BraveTo.ProductVersionType productVersionType,
            global::System.String title,
            global::Dorbeza.BraveTo.IProduct_Product_RatingInfo? ratingInfo,
            global::Dorbeza.BraveTo.IProduct_Product_CurrentUserReview? currentUserReview,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_LatestReviews>? latestReviews,
            global::System.String? eula,
            global::System.String releaseDate,
            global::System.String shortDescription,
            global::System.String? userGuideUrl,
            global::System.String? website,
            global::System.String? cardImageUrl,
            global::System.String? cardVideoUrl,
            global::System.String? coverVideoUrl,
            global::System.Collections.Generic.IReadOnlyList<global::System.String> tags,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_Previews_1> previews,
            global::System.String latestVersion)
        {
            CoverImageUrl = coverImageUrl;
            Description = description;
            IconImageUrl = iconImageUrl;
            Id = id;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            Title = title;
            RatingInfo = ratingInfo;
            CurrentUserReview = currentUserReview;
            LatestReviews = latestReviews;
            Eula = eula;
            ReleaseDate = releaseDate;
            ShortDescription = shortDescription;
            UserGuideUrl = userGuideUrl;
            Website = website;
            CardImageUrl = cardImageUrl;
            CardVideoUrl = cardVideoUrl;
            CoverVideoUrl = coverVideoUrl;
            // Tags is a non-nullable list of strings that GetHashCode enumerates without a guard.
            Tags = tags;
            // The stored Previews list uses a different element interface from the application
            // type, so the two product kinds never share preview items through this property.
            Previews = previews;
            LatestVersion = latestVersion;
        }

        public global::System.String CoverImageUrl { get; }

        public global::System.String Description { get; }

        public global::System.String IconImageUrl { get; }

        public global::System.String Id { get; }

        public global::Dorbeza.BraveTo.IProduct_Product_Partner Partner { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_Licenses> Licenses { get; }

        public global::Dorbeza.BraveTo.ProductVersionType ProductVersionType { get; }

        public global::System.String Title { get; }

        public global::Dorbeza.BraveTo.IProduct_Product_RatingInfo? RatingInfo { get; }

        public global::Dorbeza.BraveTo.IProduct_Product_CurrentUserReview? CurrentUserReview { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_LatestReviews>? LatestReviews { get; }

        public global::System.String? Eula { get; }

        public global::System.String ReleaseDate { get; }

        public global::System.String ShortDescription { get; }

        public global::System.String? UserGuideUrl { get; }

        public global::System.String? Website { get; }

        public global::System.String? CardImageUrl { get; }

        public global::System.String? CardVideoUrl { get; }

        public global::System.String? CoverVideoUrl { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::System.String> Tags { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProduct_Product_Previews_1> Previews { get; }

        /// <summary>
        /// LatestVersion is required; both Equals and GetHashCode call methods on it directly.
        /// </summary>
        public global::System.String LatestVersion { get; }

    #nullable enable

        /// <summary>
        /// Same guard sequence as the application type: null, identity, exact runtime type, then
        /// field by field comparison.
        /// </summary>
        public virtual bool Equals(Product_Product_ProductElementPack? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Exact type matching means an element pack and an application with identical shared
            // fields are never equal, since they are different classes.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Comparison follows property declaration order and stops at the first differing
            // field. The three media URLs use the optional-field pattern, Tags and Previews go
            // through SequenceEqual, and LatestVersion is compared last.
            return CoverImageUrl.Equals(other.CoverImageUrl) &&
                Description.Equals(other.Description) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Id.Equals(other.Id) &&
                Partner.Equals(other.Partner) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                ProductVersionType.Equals(other.ProductVersionType) &&
                Title.Equals(other.Title) &&
                (RatingInfo is null && other.RatingInfo is null ||
                RatingInfo is not null && RatingInfo.Equals(other.RatingInfo)) &&
                (CurrentUserReview is null && other.CurrentUserReview is null ||
                CurrentUserReview is not null && CurrentUserReview.Equals(other.CurrentUserReview)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(LatestReviews, other.LatestReviews) &&
                (Eula is null && other.Eula is null ||
                Eula is not null && Eula.Equals(other.Eula)) &&
                ReleaseDate.Equals(other.ReleaseDate) &&
                ShortDescription.Equals(other.ShortDescription) &&
                (UserGuideUrl is null && other.UserGuideUrl is null ||
                UserGuideUrl is not null && UserGuideUrl.Equals(other.UserGuideUrl)) &&
                (Website is null && other.Website is null ||
                Website is not null && Website.Equals(other.Website)) &&
                (CardImageUrl is null && other.CardImageUrl is null ||
                CardImageUrl is not null && CardImageUrl.Equals(other.CardImageUrl)) &&
                (CardVideoUrl is null && other.CardVideoUrl is null ||
                CardVideoUrl is not null && CardVideoUrl.Equals(other.CardVideoUrl)) &&
                (CoverVideoUrl is null && other.CoverVideoUrl is null ||
                CoverVideoUrl is not null && CoverVideoUrl.Equals(other.CoverVideoUrl)) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Tags, other.Tags) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Previews, other.Previews) &&
                LatestVersion.Equals(other.LatestVersion);
        }

        /// <summary>
        /// Object overload delegating to the typed Equals after the same guards, so both entry
        /// points give identical answers.
        /// </summary>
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

            if (obj.GetType() != GetType())
            {
                return false;
            }

            // Safe cast, since the preceding GetType comparison proved obj is exactly this type.
            return Equals((Product_Product_ProductElementPack)obj);
        }

        /// <summary>
        /// Uses the same seed, multiplier and XOR folding as the application type, over this
        /// class's own field set.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // Starting from 5, as in the application type, means two different product kinds
                // with matching shared fields can still collide. Equals separates them by type.
                var hashCode = 5;
                hashCode ^= 397 * CoverImageUrl.GetHashCode();
                hashCode ^= 397 * Description.GetHashCode();
                hashCode ^= 397 * IconImageUrl.GetHashCode();
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Partner.GetHashCode();

                // Guarded enumeration: a null Licenses list adds nothing, otherwise each license
                // item's hash is folded in.
                if (Licenses is not null)
                {
                    foreach (var item in Licenses)
                    {
                        hashCode ^= 397 * item.GetHashCode();
                    }
                }

                hashCode ^= 397 * ProductVersionType.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();

                if (RatingInfo is not null)
                {
                    hashCode ^= 397 * RatingInfo.GetHashCode();
                }

                if (CurrentUserReview is not null)
                {
                    hashCode ^= 397 * CurrentUserReview.GetHashCode();
                }

                // LatestReviews is nullable here too, so it is skipped when null.
                if (LatestReviews is not null)
                {
                    foreach (var item in LatestReviews)
                    {
                        hashCode ^= 397 * item.GetHashCode();
                    }
                }

                if (Eula is not null)
                {
                    hashCode ^= 397 * Eula.GetHashCode();
                }

                hashCode ^= 397 * ReleaseDate.GetHashCode();
                hashCode ^= 397 * ShortDescription.GetHashCode();

                if (UserGuideUrl is not null)
                {
                    hashCode ^= 397 * UserGuideUrl.GetHashCode();
                }

                if (Website is not null)
                {
                    hashCode ^= 397 * Website.GetHashCode();
                }

                // Each of the three optional media URLs adds a term only when non-null, mirroring
                // the null handling in Equals.
                if (CardImageUrl is not null)
                {
                    hashCode ^= 397 * CardImageUrl.GetHashCode();
                }

                if (CardVideoUrl is not null)
                {
                    hashCode ^= 397 * CardVideoUrl.GetHashCode();
                }

                if (CoverVideoUrl is not null)
                {
                    hashCode ^= 397 * CoverVideoUrl.GetHashCode();
                }

                // Tags is enumerated without a null check, so a null list or a null tag string
                // throws NullReferenceException.
                foreach (var item in Tags)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                // Previews items are folded in individually; as with every XOR term, reordering
                // them leaves the hash unchanged.
                foreach (var item in Previews)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                // LatestVersion is folded in last and unconditionally, matching its position as
                // the final comparison in Equals.
                hashCode ^= 397 * LatestVersion.GetHashCode();

                // Returned without further scrambling; the value can be negative after overflow
                // wrapping, which hash-based collections accept.
                return hashCode;
            }
        }
    #nullable restore
    }
}
