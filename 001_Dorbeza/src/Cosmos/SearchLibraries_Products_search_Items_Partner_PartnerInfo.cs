/*
 * Holds a partner's name and optional website URL as an immutable value that can serve as a search
 * item's partner. Equality and hashing go by value. Two instances match only when they share the
 * exact runtime type and have equal names and URLs, and two null URLs count as equal.
 */
using System;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class SearchLibraries_Products_search_Items_Partner_PartnerInfo
        : global::System.IEquatable<SearchLibraries_Products_search_Items_Partner_PartnerInfo>
        , ISearchLibraries_Products_search_Items_Partner_PartnerInfo
        , ISearchLibraries_Products_search_Items_Partner
    {
        public SearchLibraries_Products_search_Items_Partner_PartnerInfo(
            string name,
            string? websiteUrl)
        {
            Name = name;
            WebsiteUrl = websiteUrl;
        }

        public string Name { get; }

        public string? WebsiteUrl { get; }

        public virtual bool Equals(
            SearchLibraries_Products_search_Items_Partner_PartnerInfo? other)
        {
            // A null argument is never equal, so the value comparison below can read other's
            // fields without checks.
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact runtime type check, so an instance of a derived class never equals a base
            // instance even when every field matches.
            if (other.GetType() != this.GetType())
            {
                return false;
            }

            // Name must not be null, because it is dereferenced here. WebsiteUrl matches when both
            // are null or both hold equal strings; a null on only one side yields false.
            return
                Name.Equals(other.Name) &&
            (WebsiteUrl is null && other.WebsiteUrl is null ||
                WebsiteUrl is not null && WebsiteUrl.Equals(other.WebsiteUrl));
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

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals(
                (SearchLibraries_Products_search_Items_Partner_PartnerInfo)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets 397 * hash wrap on overflow instead of throwing.
            unchecked
            {
                var hashCode = 5;
                hashCode ^= 397 * Name.GetHashCode();
                // A null URL adds nothing, which keeps instances with two null URLs at the same
                // hash. For example, if Name hashes to 1 and WebsiteUrl is null, the result is 5 ^
                // 397 = 392.
                if (WebsiteUrl is not null)
                {
                    hashCode ^= 397 * WebsiteUrl.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
