using System;
using System.Collections.Generic;
using System.Linq;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;
using Dorbeza.Cosmos;
using StrawberryShake.Json;
using System.Text.Json;

namespace Dorbeza.Cosmos
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchEffects_Effects_search_Items_LatestReleasedVersion_EffectVersion : global::System.IEquatable<SearchEffects_Effects_search_Items_LatestReleasedVersion_EffectVersion>, ISearchEffects_Effects_search_Items_LatestReleasedVersion_EffectVersion
    {
        public SearchEffects_Effects_search_Items_LatestReleasedVersion_EffectVersion(global::System.String id, global::System.String effectId, global::Dorbeza.Cosmos.EffectVersionStatus status, global::System.String description, global::System.String version, global::System.String updatedDate, global::System.String winResourcesMusedownloadUrl)
        {
            Id = id;
            EffectId = effectId;
            Status = status;
            Description = description;
            Version = version;
            UpdatedDate = updatedDate;
            WinResourcesMusedownloadUrl = winResourcesMusedownloadUrl;
        }

        public global::System.String Id { get; }

        public global::System.String EffectId { get; }

        public global::Dorbeza.Cosmos.EffectVersionStatus Status { get; }

        public global::System.String Description { get; }

        public global::System.String Version { get; }

        public global::System.String UpdatedDate { get; }

        public global::System.String WinResourcesMusedownloadUrl { get; }

        public virtual global::System.Boolean Equals(SearchEffects_Effects_search_Items_LatestReleasedVersion_EffectVersion? other)
        {
            if (other is null)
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

            return Id.Equals(other.Id)
                && EffectId.Equals(other.EffectId)
                && Status.Equals(other.Status)
                && (Description is null && other.Description is null || Description is not null && Description.Equals(other.Description))
                && Version.Equals(other.Version)
                && UpdatedDate.Equals(other.UpdatedDate)
                && (WinResourcesMusedownloadUrl is null && other.WinResourcesMusedownloadUrl is null || WinResourcesMusedownloadUrl is not null && WinResourcesMusedownloadUrl.Equals(other.WinResourcesMusedownloadUrl));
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

            return Equals((SearchEffects_Effects_search_Items_LatestReleasedVersion_EffectVersion)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= (397) * Id.GetHashCode();
                hash ^= (397) * EffectId.GetHashCode();
                hash ^= (397) * Status.GetHashCode();
                if (Description is not null)
                {
                    hash ^= (397) * Description.GetHashCode();
                }

                hash ^= (397) * Version.GetHashCode();
                hash ^= (397) * UpdatedDate.GetHashCode();
                if (WinResourcesMusedownloadUrl is not null)
                {
                    hash ^= (397) * WinResourcesMusedownloadUrl.GetHashCode();
                }

                return hash;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchEffects_Effects_search_Items_LatestBetaVersion_EffectVersion : global::System.IEquatable<SearchEffects_Effects_search_Items_LatestBetaVersion_EffectVersion>, ISearchEffects_Effects_search_Items_LatestBetaVersion_EffectVersion
    {
        public SearchEffects_Effects_search_Items_LatestBetaVersion_EffectVersion(global::System.String id, global::System.String effectId, global::Dorbeza.Cosmos.EffectVersionStatus status, global::System.String description, global::System.String version, global::System.String updatedDate, global::System.String winResourcesMusedownloadUrl)
        {
            Id = id;
            EffectId = effectId;
            Status = status;
            Description = description;
            Version = version;
            UpdatedDate = updatedDate;
            WinResourcesMusedownloadUrl = winResourcesMusedownloadUrl;
        }

        public global::System.String Id { get; }

        public global::System.String EffectId { get; }

        public global::Dorbeza.Cosmos.EffectVersionStatus Status { get; }

        public global::System.String Description { get; }

        public global::System.String Version { get; }

        public global::System.String UpdatedDate { get; }

        public global::System.String WinResourcesMusedownloadUrl { get; }

        public virtual global::System.Boolean Equals(SearchEffects_Effects_search_Items_LatestBetaVersion_EffectVersion? other)
        {
            if (other is null)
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

            return Id.Equals(other.Id)
                && EffectId.Equals(other.EffectId)
                && Status.Equals(other.Status)
                && (Description is null && other.Description is null || Description is not null && Description.Equals(other.Description))
                && Version.Equals(other.Version)
                && UpdatedDate.Equals(other.UpdatedDate)
                && (WinResourcesMusedownloadUrl is null && other.WinResourcesMusedownloadUrl is null || WinResourcesMusedownloadUrl is not null && WinResourcesMusedownloadUrl.Equals(other.WinResourcesMusedownloadUrl));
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

            return Equals((SearchEffects_Effects_search_Items_LatestBetaVersion_EffectVersion)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= (397) * Id.GetHashCode();
                hash ^= (397) * EffectId.GetHashCode();
                hash ^= (397) * Status.GetHashCode();
                if (Description is not null)
                {
                    hash ^= (397) * Description.GetHashCode();
                }

                hash ^= (397) * Version.GetHashCode();
                hash ^= (397) * UpdatedDate.GetHashCode();
                if (WinResourcesMusedownloadUrl is not null)
                {
                    hash ^= (397) * WinResourcesMusedownloadUrl.GetHashCode();
                }

                return hash;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class RecentElementsResult : global::System.IEquatable<RecentElementsResult>, IRecentElementsResult
    {
        public RecentElementsResult(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.IRecentElements_Elements_recent> elements_Recent, global::System.Int32? elements_RecentCount)
        {
            Elements_recent = elements_Recent;
            Elements_recentCount = elements_RecentCount;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.IRecentElements_Elements_recent> Elements_recent { get; }

        public global::System.Int32? Elements_recentCount { get; }

        public virtual global::System.Boolean Equals(RecentElementsResult? other)
        {
            if (other is null)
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

            return global::StrawberryShake.Helper.ComparisonHelper.SequenceEqual(Elements_recent, other.Elements_recent)
                && Elements_recentCount == other.Elements_recentCount;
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

            return Equals((RecentElementsResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                foreach (var value in Elements_recent)
                {
                    hash ^= (397) * value.GetHashCode();
                }

                if (Elements_recentCount != null)
                {
                    hash ^= (397) * Elements_recentCount.GetHashCode();
                }

                return hash;
            }
        }
    }
}
