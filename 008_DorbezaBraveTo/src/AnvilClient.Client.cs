/*
 * These immutable result types hold the data of several GraphQL query results, and they are built
 * on StrawberryShake types. The search result types hold lists of elements together with a total
 * count. Each element points to a pack, and each pack points to a partner and an optional price,
 * all through interface-typed properties. Every class takes all of its values in its constructor
 * and exposes them only through read-only properties. Each class also gives value equality and a
 * matching hash, so two results with the same data compare equal even when they are separate
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;
using Dorbeza.BraveTo;

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Holds the result of the recent-elements search: three facet lists (genres, instruments,
    /// tags), a page of matching items and the total count of matches. Equality and the hash are
    /// worked out from all five values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class RecentElements_Elements_recent_search_ElementsSearchResult
        : IEquatable<RecentElements_Elements_recent_search_ElementsSearchResult>, IRecentElements_Elements_recent_search_ElementsSearchResult, IRecentElements_Elements_recent_search
    {
        /// <summary>
        /// Stores the five values exactly as passed in, with no null checks. The lists are kept by
        /// reference, so whoever builds this object must not change them afterwards.
        /// </summary>
        public RecentElements_Elements_recent_search_ElementsSearchResult(
            global::System.Collections.Generic.IReadOnlyList<IRecentElements_Elements_recent_search_Genres> genres,
            global::System.Collections.Generic.IReadOnlyList<IRecentElements_Elements_recent_search_Instruments> instruments,
            global::System.Collections.Generic.IReadOnlyList<IRecentElements_Elements_recent_search_Tags> tags,
            int totalCount,
            global::System.Collections.Generic.IReadOnlyList<IRecentElements_Elements_recent_search_Items> items)
        {
            Genres = genres;
            Instruments = instruments;
            Tags = tags;
            TotalCount = totalCount;
            Items = items;
        }

        public global::System.Collections.Generic.IReadOnlyList<IRecentElements_Elements_recent_search_Genres> Genres { get; }

        /// <summary>
        /// Instruments enum which reflects the available filters
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<IRecentElements_Elements_recent_search_Instruments> Instruments { get; }

        public global::System.Collections.Generic.IReadOnlyList<IRecentElements_Elements_recent_search_Tags> Tags { get; }

        /// <summary>
        /// This count is kept apart from Items. By the Items summary, Items holds only one page, so
        /// TotalCount can be larger than Items.Count.
        /// </summary>
        public int TotalCount { get; }

        /// <summary>
        /// The paginated list of elements matching search filters
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<IRecentElements_Elements_recent_search_Items> Items { get; }

        /// <summary>
        /// Two results are equal only when the runtime types match exactly and all five members
        /// match. A subclass instance is therefore never equal to a base-class instance, even with
        /// the same data.
        /// </summary>
        public virtual bool Equals(RecentElements_Elements_recent_search_ElementsSearchResult other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Comparing GetType() values, rather than using "is", keeps equality symmetric between
            // this class and any derived class.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The && chain stops at the first mismatch. The three facet lists are compared one
            // after another, then TotalCount through the static object.Equals (which boxes both
            // ints), and Items last.
            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                    Genres,
                    other.Genres) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                    Instruments,
                    other.Instruments) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                    Tags,
                    other.Tags) &&
                Equals(TotalCount,
                    other.TotalCount) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                    Items,
                    other.Items);
        }

        /// <summary>
        /// Repeats the null, reference and type checks for callers that only have an object. After
        /// the type check passes, the cast cannot fail.
        /// </summary>
        public override bool Equals(object obj)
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

            return Equals((RecentElements_Elements_recent_search_ElementsSearchResult)obj);
        }

        /// <summary>
        /// The hash starts at 5 and XORs in 397 times the hash of each list item and of TotalCount.
        /// Because XOR does not depend on order, the same items in a different order give the same
        /// hash. A hash like this may be less fine than Equals, but it still agrees with it.
        /// </summary>
        public override int GetHashCode()
        {
            // Multiplying by 397 can overflow int. The unchecked block makes it wrap around
            // instead of throwing when the project is built with overflow checking turned on.
            unchecked
            {
                var hashCode = 5;
                foreach (var item in Genres)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }
                foreach (var item in Instruments)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }
                foreach (var item in Tags)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }
                // Worked example: with no list items and TotalCount 3, the result is 5 ^ (397 * 3)
                // = 5 ^ 1191 = 1186.
                hashCode ^= 397 * TotalCount.GetHashCode();
                foreach (var item in Items)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// One element in the recent-search results: its identity, title, optional BPM, musical key,
    /// audio URLs, ASCII waveform, duration and owning pack.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class RecentElements_Elements_recent_search_Items_Element
        : IEquatable<RecentElements_Elements_recent_search_Items_Element>, IRecentElements_Elements_recent_search_Items_Element, IRecentElements_Elements_recent_search_Items, IElement
    {
        /// <summary>
        /// The musical key and the pack are typed with the search-query interfaces, so any object
        /// that implements those shapes can be passed in here.
        /// </summary>
        public RecentElements_Elements_recent_search_Items_Element(
            string id,
            string title,
            double? bpm,
            ISearchElements_Elements_search_Items_MusicalKey musicalKey,
            string audioFileRefreshUrl,
            string opusFileUrl,
            string waveFormAsciiString,
            double duration,
            ISearchElements_Elements_search_Items_Pack pack)
        {
            Id = id;
            Title = title;
            Bpm = bpm;
            MusicalKey = musicalKey;
            AudioFileRefreshUrl = audioFileRefreshUrl;
            OpusFileUrl = opusFileUrl;
            WaveFormAsciiString = waveFormAsciiString;
            Duration = duration;
            Pack = pack;
        }

        /// <summary>
        /// The element id
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// The element title
        /// </summary>
        public string Title { get; }

        /// <summary>
        /// The element's BPM
        /// </summary>
        public double? Bpm { get; }

        /// <summary>
        /// May be null. Equals and GetHashCode both allow for a missing key.
        /// </summary>
        public ISearchElements_Elements_search_Items_MusicalKey MusicalKey { get; }

        public string AudioFileRefreshUrl { get; }

        public string OpusFileUrl { get; }

        /// <summary>
        /// Ascii wavefrom representation of the element
        /// </summary>
        public string WaveFormAsciiString { get; }

        /// <summary>
        /// The length in seconds
        /// </summary>
        public double Duration { get; }

        /// <summary>
        /// Treated as always present. Equals and GetHashCode call into Pack without a null check.
        /// </summary>
        public ISearchElements_Elements_search_Items_Pack Pack { get; }

        public virtual bool Equals(RecentElements_Elements_recent_search_Items_Element other)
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

            // Id, Title, both URLs, the waveform string and Pack are called on directly, so on
            // this instance they must not be null or a NullReferenceException follows. MusicalKey
            // counts as equal when it is null on both sides. Bpm and Duration go through the
            // static object.Equals, so two null Bpm values match.
            return Id.Equals(other.Id) &&
                Title.Equals(other.Title) &&
                Equals(Bpm,
                    other.Bpm) &&
                (MusicalKey == null && other.MusicalKey == null ||
                    MusicalKey != null &&
                    MusicalKey.Equals(other.MusicalKey)) &&
                AudioFileRefreshUrl.Equals(other.AudioFileRefreshUrl) &&
                OpusFileUrl.Equals(other.OpusFileUrl) &&
                WaveFormAsciiString.Equals(other.WaveFormAsciiString) &&
                Equals(Duration,
                    other.Duration) &&
                Pack.Equals(other.Pack);
        }

        public override bool Equals(object obj)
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

            return Equals((RecentElements_Elements_recent_search_Items_Element)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();
                // A null Bpm adds nothing to the hash. Equals treats two null values as equal, so
                // leaving it out keeps the two methods consistent.
                if (Bpm.HasValue)
                {
                    hashCode ^= 397 * Bpm.GetHashCode();
                }

                // When MusicalKey is null it adds nothing to the hash, which matches the Equals
                // rule that two null keys are equal.
                if (MusicalKey != null)
                {
                    hashCode ^= 397 * MusicalKey.GetHashCode();
                }
                hashCode ^= 397 * AudioFileRefreshUrl.GetHashCode();
                hashCode ^= 397 * OpusFileUrl.GetHashCode();
                hashCode ^= 397 * WaveFormAsciiString.GetHashCode();
                // The double hash is used directly. Durations that Equals judges the same give the
                // same value here.
                hashCode ^= 397 * Duration.GetHashCode();
                hashCode ^= 397 * Pack.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// The pack an element belongs to: its id, icon image URL, title, partner and an optional
    /// single-element price.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class RecentElements_Elements_recent_search_Items_Pack_ProductElementPack
        : IEquatable<RecentElements_Elements_recent_search_Items_Pack_ProductElementPack>, IRecentElements_Elements_recent_search_Items_Pack_ProductElementPack, IRecentElements_Elements_recent_search_Items_Pack
    {
        /// <summary>
        /// Stores the five values as given. SingleElementPrice may be null, but the other values
        /// are used without null checks in Equals and GetHashCode.
        /// </summary>
        public RecentElements_Elements_recent_search_Items_Pack_ProductElementPack(
            string id,
            string iconImageUrl,
            string title,
            ISearchElements_Elements_search_Items_Pack_Partner partner,
            ISearchElements_Elements_search_Items_Pack_SingleElementPrice singleElementPrice)
        {
            Id = id;
            IconImageUrl = iconImageUrl;
            Title = title;
            Partner = partner;
            SingleElementPrice = singleElementPrice;
        }

        public string Id { get; }

        /// <summary>
        /// Path to the pack image
        /// </summary>
        public string IconImageUrl { get; }

        /// <summary>
        /// The product title
        /// </summary>
        public string Title { get; }

        public ISearchElements_Elements_search_Items_Pack_Partner Partner { get; }

        public ISearchElements_Elements_search_Items_Pack_SingleElementPrice SingleElementPrice { get; }

        public virtual bool Equals(RecentElements_Elements_recent_search_Items_Pack_ProductElementPack other)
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

            // Partner must be present, because Equals is called on it directly. SingleElementPrice
            // is optional: two missing prices match, but a missing price and a present one do not.
            return Id.Equals(other.Id) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                Partner.Equals(other.Partner) &&
                (SingleElementPrice == null && other.SingleElementPrice == null ||
                    SingleElementPrice != null &&
                    SingleElementPrice.Equals(other.SingleElementPrice));
        }

        public override bool Equals(object obj)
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

            return Equals((RecentElements_Elements_recent_search_Items_Pack_ProductElementPack)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * IconImageUrl.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();
                hashCode ^= 397 * Partner.GetHashCode();
                // Leaving out a null price here matches the null-on-both-sides rule in Equals.
                if (SingleElementPrice != null)
                {
                    hashCode ^= 397 * SingleElementPrice.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// The country price
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class RecentElements_Elements_recent_search_Items_Pack_SingleElementPrice_CountryPrice
        : IEquatable<RecentElements_Elements_recent_search_Items_Pack_SingleElementPrice_CountryPrice>, IRecentElements_Elements_recent_search_Items_Pack_SingleElementPrice_CountryPrice, IRecentElements_Elements_recent_search_Items_Pack_SingleElementPrice
    {
        /// <summary>
        /// Takes the numeric amount, the currency enum value and a preformatted display string. The
        /// formatted text is stored as given, not built from the amount and currency.
        /// </summary>
        public RecentElements_Elements_recent_search_Items_Pack_SingleElementPrice_CountryPrice(double amount, global::Dorbeza.BraveTo.CurrencyCode currency, string formattedPrice)
        {
            Amount = amount;
            Currency = currency;
            FormattedPrice = formattedPrice;
        }

        /// <summary>
        /// A double, so it is compared with object.Equals rather than ==, which makes two NaN
        /// amounts compare equal.
        /// </summary>
        public double Amount { get; }

        public global::Dorbeza.BraveTo.CurrencyCode Currency { get; }

        public string FormattedPrice { get; }

        public virtual bool Equals(RecentElements_Elements_recent_search_Items_Pack_SingleElementPrice_CountryPrice other)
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

            // All three parts must match. Equal amounts with different currencies, or the same
            // price formatted in a different way, count as different prices.
            return Equals(Amount,
                    other.Amount) &&
                Currency.Equals(other.Currency) &&
                FormattedPrice.Equals(other.FormattedPrice);
        }

        public override bool Equals(object obj)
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

            return Equals((RecentElements_Elements_recent_search_Items_Pack_SingleElementPrice_CountryPrice)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Multiplication binds tighter than XOR, so this reads 5 ^ (397*Amount hash) ^
                // (397*Currency hash) ^ (397*FormattedPrice hash). That is the same fold the other
                // classes do step by step.
                return 5 ^ 397 * Amount.GetHashCode() ^ 397 * Currency.GetHashCode() ^ 397 * FormattedPrice.GetHashCode();
            }
        }
    }

    /// <summary>
    /// Holds the elements-for-pack search result: one page of items plus the total count of
    /// matches. This shape has no facet lists.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ElementsForPack_Elements_search_ElementsSearchResult
        : IEquatable<ElementsForPack_Elements_search_ElementsSearchResult>, IElementsForPack_Elements_search_ElementsSearchResult, IElementsForPack_Elements_search
    {
        /// <summary>
        /// Keeps the items list by reference, in the same way as the recent-search result.
        /// </summary>
        public ElementsForPack_Elements_search_ElementsSearchResult(
            global::System.Collections.Generic.IReadOnlyList<IElementsForPack_Elements_search_Items> items,
            int totalCount)
        {
            Items = items;
            TotalCount = totalCount;
        }

        /// <summary>
        /// The paginated list of elements matching search filters
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<IElementsForPack_Elements_search_Items> Items { get; }

        /// <summary>
        /// Can be larger than Items.Count, because Items is described as paginated.
        /// </summary>
        public int TotalCount { get; }

        public virtual bool Equals(ElementsForPack_Elements_search_ElementsSearchResult other)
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

            // The items are compared first and the count second. Two pages with the same items but
            // different totals are not equal.
            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                    Items,
                    other.Items) &&
                Equals(TotalCount,
                    other.TotalCount);
        }

        public override bool Equals(object obj)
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

            return Equals((ElementsForPack_Elements_search_ElementsSearchResult)obj);
        }

        /// <summary>
        /// Uses the same order-independent XOR fold as the recent-search result. An empty Items
        /// list with TotalCount 0 hashes to 5, because 397 * 0 is 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                foreach (var item in Items)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }
                hashCode ^= 397 * TotalCount.GetHashCode();

                return hashCode;
            }
        }
    }

    /// <summary>
    /// The partner detailed information
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PartnerDetails_Partner_Partner
        : IEquatable<PartnerDetails_Partner_Partner>, IPartnerDetails_Partner_Partner, IPartnerDetails_Partner
    {
        /// <summary>
        /// Detailed information about a partner. The logo URL and description may be null, but the
        /// name may not.
        /// </summary>
        public PartnerDetails_Partner_Partner(string logoUrl, string name, string description)
        {
            LogoUrl = logoUrl;
            Name = name;
            Description = description;
        }

        public string LogoUrl { get; }

        public string Name { get; }

        public string Description { get; }

        public virtual bool Equals(PartnerDetails_Partner_Partner other)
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

            // LogoUrl and Description match when both sides are null. Name is called on directly,
            // so a null Name on this instance throws.
            return (LogoUrl == null && other.LogoUrl == null ||
                    LogoUrl != null &&
                    LogoUrl.Equals(other.LogoUrl)) &&
                Name.Equals(other.Name) &&
                (Description == null && other.Description == null ||
                    Description != null &&
                    Description.Equals(other.Description));
        }

        public override bool Equals(object obj)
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

            return Equals((PartnerDetails_Partner_Partner)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                // A null LogoUrl or Description adds nothing to the hash, in line with the null
                // handling in Equals.
                if (LogoUrl != null)
                {
                    hashCode ^= 397 * LogoUrl.GetHashCode();
                }
                hashCode ^= 397 * Name.GetHashCode();
                if (Description != null)
                {
                    hashCode ^= 397 * Description.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    /// <summary>
    /// The download details of an application product: a list of assets and optional
    /// Windows-specific properties.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ApplicationDownloadInfo_Product_ProductApplication
        : IEquatable<ApplicationDownloadInfo_Product_ProductApplication>, IApplicationDownloadInfo_Product_ProductApplication, IApplicationDownloadInfo_Product
    {
        /// <summary>
        /// Stores the asset list by reference. WinProps may be null, as the equality and hash code
        /// allow for.
        /// </summary>
        public ApplicationDownloadInfo_Product_ProductApplication(
            global::System.Collections.Generic.IReadOnlyList<IApplicationDownloadInfo_Product_Assets> assets,
            IApplicationDownloadInfo_Product_WinProps winProps)
        {
            Assets = assets;
            WinProps = winProps;
        }

        public global::System.Collections.Generic.IReadOnlyList<IApplicationDownloadInfo_Product_Assets> Assets { get; }

        public IApplicationDownloadInfo_Product_WinProps WinProps { get; }

        public virtual bool Equals(ApplicationDownloadInfo_Product_ProductApplication other)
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

            // Assets are compared as a sequence. WinProps is equal when both sides are null, or
            // when this side is set and its Equals accepts the other side.
            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                    Assets,
                    other.Assets) &&
                (WinProps == null && other.WinProps == null ||
                    WinProps != null &&
                    WinProps.Equals(other.WinProps));
        }

        public override bool Equals(object obj)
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

            return Equals((ApplicationDownloadInfo_Product_ProductApplication)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 5;
                // The asset hashes are folded in with XOR, so the order of the assets does not
                // affect the hash.
                foreach (var item in Assets)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }
                // A null WinProps is skipped, so a product with no Windows properties hashes on
                // its assets alone.
                if (WinProps != null)
                {
                    hashCode ^= 397 * WinProps.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
