/*
 * Holds ten values fixed at construction, including an optional numeric DownloadSize and an
 * optional WhatIsNew. It defines value equality over all of them, with matching hashing. Strings,
 * Partner and ProductType are compared through their own Equals, Licenses through SequenceEqual,
 * and DownloadSize through the static object.Equals, which handles a missing value. GetHashCode
 * mirrors this by skipping null Licenses, a missing DownloadSize and a null WhatIsNew. The
 * implemented interfaces let an instance appear in a list of IProductUpdates_Products_Items
 * alongside other item classes.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductUpdates_Products_Items_ProductLibrary : global::System.IEquatable<ProductUpdates_Products_Items_ProductLibrary>, IProductUpdates_Products_Items_ProductLibrary, IProductUpdates_Products_Items, IProductLibraryStub, IProductBaseStub
    {
        public ProductUpdates_Products_Items_ProductLibrary(string id, global::Dorbeza.BraveTo.ProductType productType, IProductQuery_Products_Items_Partner partner, global::System.Collections.Generic.IReadOnlyList<IProductQuery_Products_Items_Licenses> licenses, global::Dorbeza.BraveTo.ProductVersionType productVersionType, string iconImageUrl, string title, string latestVersion, double? downloadSize, string whatIsNew)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            LatestVersion = latestVersion;
            DownloadSize = downloadSize;
            WhatIsNew = whatIsNew;
        }

        
        public string Id { get; }
        
        public global::Dorbeza.BraveTo.ProductType ProductType { get; }
        
        public IProductQuery_Products_Items_Partner Partner { get; }
        
        public global::System.Collections.Generic.IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }
        
        public global::Dorbeza.BraveTo.ProductVersionType ProductVersionType { get; }
        
        public string IconImageUrl { get; }
        
        public string Title { get; }
        
        public string LatestVersion { get; }
        
        public double? DownloadSize { get; }
        
        public string WhatIsNew { get; }
        
        /// <summary>
        /// Returns false for null, true for the same reference, and false for any different runtime
        /// type, before comparing values.
        /// </summary>
        public virtual bool Equals(ProductUpdates_Products_Items_ProductLibrary? other)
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

            // Equals(DownloadSize, other.DownloadSize) resolves to the static object.Equals, which
            // boxes both values. Two missing sizes box to null and match, a missing size and a
            // present size differ, and two present sizes use double.Equals, under which NaN equals
            // NaN. Id, ProductType, Partner, IconImageUrl, Title and LatestVersion have Equals
            // called directly, so they must be non-null on this side. WhatIsNew is null-aware: two
            // nulls are equal.
            return 
                Id.Equals(other.Id) &&
                            
                ProductType.Equals(other.ProductType) &&
                            
                Partner.Equals(other.Partner) &&
                            
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                            
                ProductVersionType.Equals(other.ProductVersionType) &&
                            
                IconImageUrl.Equals(other.IconImageUrl) &&
                            
                Title.Equals(other.Title) &&
                            
                LatestVersion.Equals(other.LatestVersion) &&
                            
                Equals(DownloadSize, other.DownloadSize) &&
                            
                (WhatIsNew is null && other.WhatIsNew is null || WhatIsNew is not null && WhatIsNew.Equals(other.WhatIsNew));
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

            return Equals((ProductUpdates_Products_Items_ProductLibrary) obj);
        }

        /// <summary>
        /// Folds every value Equals compares into a seed of 5, XORing 397 times each hash, with
        /// unchecked wrapping on overflow.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                
                hashCode ^= (397 * Id.GetHashCode());
                
                hashCode ^= (397 * ProductType.GetHashCode());
                
                hashCode ^= (397 * Partner.GetHashCode());
                
                // Null Licenses adds nothing. Otherwise each element contributes, and the order of
                // elements has no effect on the result.
                if (Licenses is not null)
                {
                    foreach (var item in Licenses)
                    {
                        hashCode ^= (397 * item.GetHashCode());
                    }
                }
                
                hashCode ^= (397 * ProductVersionType.GetHashCode());
                
                hashCode ^= (397 * IconImageUrl.GetHashCode());
                
                hashCode ^= (397 * Title.GetHashCode());
                
                hashCode ^= (397 * LatestVersion.GetHashCode());
                
                // A missing DownloadSize is skipped. Nullable<double>.GetHashCode would be 0 in
                // that case, and 397 * 0 would leave hashCode unchanged anyway, so both paths
                // agree.
                if (DownloadSize.HasValue)
                {
                    hashCode ^= (397 * DownloadSize.GetHashCode()); 
                }
                
                // Null WhatIsNew adds no term, which matches Equals treating two nulls as equal.
                if (WhatIsNew is not null)
                {
                    hashCode ^= (397 * WhatIsNew.GetHashCode()); 
                }

                return hashCode;
            }
        }
    }
}
