using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake.Helper;

namespace Dorbeza.Cosmos
{
    [GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchLibraries_Libraries_search_Items_Library
        : global::System.IEquatable<SearchLibraries_Libraries_search_Items_Library>
        , ISearchLibraries_Libraries_search_Items_Library
        , ISearchLibraries_Libraries_search_Items
    {
        
        
        public SearchLibraries_Libraries_search_Items_Library(
            global::System.String id, 
            global::System.String title, 
            global::System.Nullable<global::System.Boolean> isHero, 
            global::System.String heroText, 
            global::System.String imageUrl, 
            global::System.Collections.Generic.IReadOnlyList<global::System.String> imageMirrorUrls, 
            global::System.String logoImageUrl, 
            global::System.Collections.Generic.IReadOnlyList<global::System.String> logoImageMirrorUrls, 
            global::System.String heroImageUrl, 
            global::System.Collections.Generic.IReadOnlyList<global::System.String> heroImageMirrorUrls, 
            global::System.String updatedDate, 
            ISearchLibraries_Libraries_search_Items_LatestBetaVersion latestBetaVersion, 
            ISearchLibraries_Libraries_search_Items_LatestReleasedVersion latestReleasedVersion)
        {
            Id = id;
            Title = title;
            IsHero = isHero;
            HeroText = heroText;
            ImageUrl = imageUrl;
            ImageMirrorUrls = imageMirrorUrls;
            LogoImageUrl = logoImageUrl;
            LogoImageMirrorUrls = logoImageMirrorUrls;
            HeroImageUrl = heroImageUrl;
            HeroImageMirrorUrls = heroImageMirrorUrls;
            UpdatedDate = updatedDate;
            LatestBetaVersion = latestBetaVersion;
            LatestReleasedVersion = latestReleasedVersion;
        }
        
        public global::System.String Id { get; }
        
        public global::System.String Title { get; }
        
        public global::System.Nullable<global::System.Boolean> IsHero { get; }
        
        public global::System.String HeroText { get; }
        
        public global::System.String ImageUrl { get; }
        
        public global::System.Collections.Generic.IReadOnlyList<global::System.String> ImageMirrorUrls { get; }
        
        public global::System.String LogoImageUrl { get; }
        
        public global::System.Collections.Generic.IReadOnlyList<global::System.String> LogoImageMirrorUrls { get; }
        
        public global::System.String HeroImageUrl { get; }
        
        public global::System.Collections.Generic.IReadOnlyList<global::System.String> HeroImageMirrorUrls { get; }
        
        public global::System.String UpdatedDate { get; }
        
        public ISearchLibraries_Libraries_search_Items_LatestBetaVersion LatestBetaVersion { get; }
        
        public ISearchLibraries_Libraries_search_Items_LatestReleasedVersion LatestReleasedVersion { get; }
        
        public virtual global::System.Boolean Equals(SearchLibraries_Libraries_search_Items_Library other)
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
            
            return Id.Equals(other.Id) && Title.Equals(other.Title) && IsHero == other.IsHero && (HeroText == null && other.HeroText == null || HeroText != null && HeroText.Equals(other.HeroText)) && (ImageUrl == null && other.ImageUrl == null || ImageUrl != null && ImageUrl.Equals(other.ImageUrl)) && ComparisonHelper.SequenceEqual(ImageMirrorUrls, other.ImageMirrorUrls) && (LogoImageUrl == null && other.LogoImageUrl == null || LogoImageUrl != null && LogoImageUrl.Equals(other.LogoImageUrl)) && ComparisonHelper.SequenceEqual(LogoImageMirrorUrls, other.LogoImageMirrorUrls) && (HeroImageUrl == null && other.HeroImageUrl == null || HeroImageUrl != null && HeroImageUrl.Equals(other.HeroImageUrl)) && ComparisonHelper.SequenceEqual(HeroImageMirrorUrls, other.HeroImageMirrorUrls) && UpdatedDate.Equals(other.UpdatedDate) && (LatestBetaVersion == null && other.LatestBetaVersion == null || LatestBetaVersion != null && LatestBetaVersion.Equals(other.LatestBetaVersion)) && (LatestReleasedVersion == null && other.LatestReleasedVersion == null || LatestReleasedVersion != null && LatestReleasedVersion.Equals(other.LatestReleasedVersion));
        }
        public override global::System.Boolean Equals(global::System.Object obj)
        {
            if (obj == null)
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
            
            return Equals((SearchLibraries_Libraries_search_Items_Library)obj);
        }
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                
                var hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();
                if (IsHero.HasValue)
                {
                    hashCode ^= 397 * IsHero.GetHashCode();
                }
                if (HeroText != null)
                {
                    hashCode ^= 397 * HeroText.GetHashCode();
                }
                if (ImageUrl != null)
                {
                    hashCode ^= 397 * ImageUrl.GetHashCode();
                }
                foreach (var _tmp0 in ImageMirrorUrls)
                {
                    hashCode ^= 397 * _tmp0.GetHashCode();
                }
                if (LogoImageUrl != null)
                {
                    hashCode ^= 397 * LogoImageUrl.GetHashCode();
                }
                foreach (var _tmp1 in LogoImageMirrorUrls)
                {
                    hashCode ^= 397 * _tmp1.GetHashCode();
                }
                if (HeroImageUrl != null)
                {
                    hashCode ^= 397 * HeroImageUrl.GetHashCode();
                }
                foreach (var _tmp2 in HeroImageMirrorUrls)
                {
                    hashCode ^= 397 * _tmp2.GetHashCode();
                }
                hashCode ^= 397 * UpdatedDate.GetHashCode();
                if (LatestBetaVersion != null)
                {
                    hashCode ^= 397 * LatestBetaVersion.GetHashCode();
                }
                if (LatestReleasedVersion != null)
                {
                    hashCode ^= 397 * LatestReleasedVersion.GetHashCode();
                }
            
                return hashCode;
            }
        }
    }
}
