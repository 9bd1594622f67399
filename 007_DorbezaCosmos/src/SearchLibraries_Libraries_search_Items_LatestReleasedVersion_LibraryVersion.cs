using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake.Helper;

namespace Dorbeza.Cosmos
{
    [GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchLibraries_Libraries_search_Items_LatestReleasedVersion_LibraryVersion
        : global::System.IEquatable<SearchLibraries_Libraries_search_Items_LatestReleasedVersion_LibraryVersion>
        , ISearchLibraries_Libraries_search_Items_LatestReleasedVersion_LibraryVersion
        , ISearchLibraries_Libraries_search_Items_LatestReleasedVersion
        , ILibraryVersion
    {
        
        
        public SearchLibraries_Libraries_search_Items_LatestReleasedVersion_LibraryVersion(
            global::System.String id, 
            global::System.String libraryId, 
            LibraryVersionStatus status, 
            global::System.String overview, 
            global::System.String version, 
            global::System.String releaseDate, 
            global::System.String updatedDate, 
            global::System.String partner, 
            global::System.String partnerWebsite, 
            global::System.Collections.Generic.IReadOnlyList<ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos> demos, 
            global::System.Collections.Generic.IReadOnlyList<global::System.String> features, 
            global::System.Collections.Generic.IReadOnlyList<ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments> instruments, 
            global::System.String packageMusedownloadUrl, 
            ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre genre, 
            global::System.Nullable<global::System.Double> downloadSize, 
            global::System.Nullable<global::System.Double> packageFileSize)
        {
            Id = id;
            LibraryId = libraryId;
            Status = status;
            Overview = overview;
            Version = version;
            ReleaseDate = releaseDate;
            UpdatedDate = updatedDate;
            Partner = partner;
            PartnerWebsite = partnerWebsite;
            Demos = demos;
            Features = features;
            Instruments = instruments;
            PackageMusedownloadUrl = packageMusedownloadUrl;
            Genre = genre;
            DownloadSize = downloadSize;
            PackageFileSize = packageFileSize;
        }
        
        public global::System.String Id { get; }
        
        public global::System.String LibraryId { get; }
        
        public LibraryVersionStatus Status { get; }
        
        public global::System.String Overview { get; }
        
        public global::System.String Version { get; }
        
        public global::System.String ReleaseDate { get; }
        
        public global::System.String UpdatedDate { get; }
        
        public global::System.String Partner { get; }
        
        public global::System.String PartnerWebsite { get; }
        
        public global::System.Collections.Generic.IReadOnlyList<ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos> Demos { get; }
        
        public global::System.Collections.Generic.IReadOnlyList<global::System.String> Features { get; }
        
        public global::System.Collections.Generic.IReadOnlyList<ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments> Instruments { get; }
        
        public global::System.String PackageMusedownloadUrl { get; }
        
        public ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre Genre { get; }
        
        public global::System.Nullable<global::System.Double> DownloadSize { get; }
        
        public global::System.Nullable<global::System.Double> PackageFileSize { get; }
        
        public virtual global::System.Boolean Equals(SearchLibraries_Libraries_search_Items_LatestReleasedVersion_LibraryVersion other)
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
            
            return Id.Equals(other.Id) && LibraryId.Equals(other.LibraryId) && Status.Equals(other.Status) && (Overview == null && other.Overview == null || Overview != null && Overview.Equals(other.Overview)) && (Version == null && other.Version == null || Version != null && Version.Equals(other.Version)) && (ReleaseDate == null && other.ReleaseDate == null || ReleaseDate != null && ReleaseDate.Equals(other.ReleaseDate)) && UpdatedDate.Equals(other.UpdatedDate) && (Partner == null && other.Partner == null || Partner != null && Partner.Equals(other.Partner)) && (PartnerWebsite == null && other.PartnerWebsite == null || PartnerWebsite != null && PartnerWebsite.Equals(other.PartnerWebsite)) && ComparisonHelper.SequenceEqual(Demos, other.Demos) && ComparisonHelper.SequenceEqual(Features, other.Features) && ComparisonHelper.SequenceEqual(Instruments, other.Instruments) && (PackageMusedownloadUrl == null && other.PackageMusedownloadUrl == null || PackageMusedownloadUrl != null && PackageMusedownloadUrl.Equals(other.PackageMusedownloadUrl)) && (Genre == null && other.Genre == null || Genre != null && Genre.Equals(other.Genre)) && DownloadSize == other.DownloadSize && PackageFileSize == other.PackageFileSize;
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
            
            return Equals((SearchLibraries_Libraries_search_Items_LatestReleasedVersion_LibraryVersion)obj);
        }
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                
                var hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * LibraryId.GetHashCode();
                hashCode ^= 397 * Status.GetHashCode();
                if (Overview != null)
                {
                    hashCode ^= 397 * Overview.GetHashCode();
                }
                if (Version != null)
                {
                    hashCode ^= 397 * Version.GetHashCode();
                }
                if (ReleaseDate != null)
                {
                    hashCode ^= 397 * ReleaseDate.GetHashCode();
                }
                hashCode ^= 397 * UpdatedDate.GetHashCode();
                if (Partner != null)
                {
                    hashCode ^= 397 * Partner.GetHashCode();
                }
                if (PartnerWebsite != null)
                {
                    hashCode ^= 397 * PartnerWebsite.GetHashCode();
                }
                foreach (var _tmp0 in Demos)
                {
                    hashCode ^= 397 * _tmp0.GetHashCode();
                }
                foreach (var _tmp1 in Features)
                {
                    hashCode ^= 397 * _tmp1.GetHashCode();
                }
                foreach (var _tmp2 in Instruments)
                {
                    hashCode ^= 397 * _tmp2.GetHashCode();
                }
                if (PackageMusedownloadUrl != null)
                {
                    hashCode ^= 397 * PackageMusedownloadUrl.GetHashCode();
                }
                if (Genre != null)
                {
                    hashCode ^= 397 * Genre.GetHashCode();
                }
                if (DownloadSize != null)
                {
                    hashCode ^= 397 * DownloadSize.GetHashCode();
                }
                if (PackageFileSize != null)
                {
                    hashCode ^= 397 * PackageFileSize.GetHashCode();
                }
            
                return hashCode;
            }
        }
    }
}
