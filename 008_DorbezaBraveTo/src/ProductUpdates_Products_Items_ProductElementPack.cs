/*
 * Holds nine values fixed at construction: scalars, a Partner reference, a Licenses list,
 * LatestVersion and an optional WhatIsNew. It gives the class value equality over all of them. The
 * typed Equals compares them in declaration order, the object overload delegates to it after a
 * type check, and GetHashCode folds the same set. It skips Licenses when the list is null and
 * WhatIsNew when it is null. The implemented interfaces let instances share a list with other item
 * classes under IProductUpdates_Products_Items.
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
    public class ProductUpdates_Products_Items_ProductElementPack : global::System.IEquatable<ProductUpdates_Products_Items_ProductElementPack>, IProductUpdates_Products_Items_ProductElementPack, IProductUpdates_Products_Items, IProductElementPackStub, IProductBaseStub
    {
        public ProductUpdates_Products_Items_ProductElementPack(string id, global::Dorbeza.BraveTo.ProductType productType, IProductQuery_Products_Items_Partner partner, global::System.Collections.Generic.IReadOnlyList<IProductQuery_Products_Items_Licenses> licenses, global::Dorbeza.BraveTo.ProductVersionType productVersionType, string iconImageUrl, string title, string latestVersion, string whatIsNew)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            LatestVersion = latestVersion;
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
        
        public string WhatIsNew { get; }
        
        /// <summary>
        /// Null, same-reference and exact-type checks run before any value is touched, so a derived
        /// instance never equals one of this class.
        /// </summary>
        public virtual bool Equals(ProductUpdates_Products_Items_ProductElementPack? other)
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

            // Id, ProductType, Partner, IconImageUrl, Title and LatestVersion have Equals called
            // on this side, so each must be non-null here. Licenses goes through SequenceEqual.
            // Only WhatIsNew is null-aware: two nulls match, and a null against a string does not.
            // Short-circuit && ends at the first difference.
            return 
                Id.Equals(other.Id) &&
                            
                ProductType.Equals(other.ProductType) &&
                            
                Partner.Equals(other.Partner) &&
                            
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                            
                ProductVersionType.Equals(other.ProductVersionType) &&
                            
                IconImageUrl.Equals(other.IconImageUrl) &&
                            
                Title.Equals(other.Title) &&
                            
                LatestVersion.Equals(other.LatestVersion) &&
                            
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

            return Equals((ProductUpdates_Products_Items_ProductElementPack) obj);
        }

        /// <summary>
        /// Builds the hash from the values Equals compares, XORing 397 times each hash into a seed
        /// of 5, with unchecked wrapping. Example: a single term from a hash of 1 yields 392.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                
                hashCode ^= (397 * Id.GetHashCode());
                
                hashCode ^= (397 * ProductType.GetHashCode());
                
                hashCode ^= (397 * Partner.GetHashCode());
                
                // A null Licenses list is skipped. Otherwise every element's hash is mixed in, and
                // element order does not change the result because XOR is commutative.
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
                
                // LatestVersion is hashed without a guard, so it must be non-null, unlike
                // WhatIsNew below.
                hashCode ^= (397 * LatestVersion.GetHashCode());
                
                // Skipping a null WhatIsNew keeps hashing in line with Equals, where two nulls
                // compare equal.
                if (WhatIsNew is not null)
                {
                    hashCode ^= (397 * WhatIsNew.GetHashCode()); 
                }

                return hashCode;
            }
        }
    }
}
