/*
 * Holds ten values fixed at construction, including two lists and two values that may be null
 * (WinProps and WhatIsNew), and defines value equality over all of them. The typed Equals compares
 * scalars directly, lists through ComparisonHelper.SequenceEqual, and the two nullable values with
 * explicit null handling. GetHashCode mirrors that set, skipping Licenses when it is null and
 * skipping WinProps or WhatIsNew when they are null. The class implements several interfaces, so
 * an instance can sit in a list typed as IProductUpdates_Products_Items next to other item
 * classes.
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
    public class ProductUpdates_Products_Items_ProductApplication : global::System.IEquatable<ProductUpdates_Products_Items_ProductApplication>, IProductUpdates_Products_Items_ProductApplication, IProductUpdates_Products_Items, IProductApplicationStub, IProductBaseStub
    {
        /// <summary>
        /// Assigns each argument as given. The lists are kept by reference, so changes a caller
        /// makes to the list it passed are visible through this object.
        /// </summary>
        public ProductUpdates_Products_Items_ProductApplication(string id, global::Dorbeza.BraveTo.ProductType productType, IProductQuery_Products_Items_Partner partner, global::System.Collections.Generic.IReadOnlyList<IProductQuery_Products_Items_Licenses> licenses, global::Dorbeza.BraveTo.ProductVersionType productVersionType, string iconImageUrl, string title, global::System.Collections.Generic.IReadOnlyList<IProductQuery_Products_Items_AppAssets> appAssets, IProductQuery_Products_Items_WinProps winProps, string whatIsNew)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            AppAssets = appAssets;
            WinProps = winProps;
            WhatIsNew = whatIsNew;
        }

        
        public string Id { get; }
        
        public global::Dorbeza.BraveTo.ProductType ProductType { get; }
        
        public IProductQuery_Products_Items_Partner Partner { get; }
        
        public global::System.Collections.Generic.IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }
        
        public global::Dorbeza.BraveTo.ProductVersionType ProductVersionType { get; }
        
        public string IconImageUrl { get; }
        
        public string Title { get; }
        
        public global::System.Collections.Generic.IReadOnlyList<IProductQuery_Products_Items_AppAssets> AppAssets { get; }
        
        public IProductQuery_Products_Items_WinProps WinProps { get; }
        
        public string WhatIsNew { get; }
        
        /// <summary>
        /// Rejects null, returns true for the same reference, and requires the exact runtime type
        /// before any value is read.
        /// </summary>
        public virtual bool Equals(ProductUpdates_Products_Items_ProductApplication? other)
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

            // Id, ProductType, Partner, IconImageUrl and Title are compared by calling Equals on
            // this side, so they must be non-null here. WinProps and WhatIsNew are null-aware. For
            // example, WhatIsNew null against "x" is false because the other side is not null, "x"
            // against null is false because "x".Equals(null) is false, and null against null is
            // true. The two lists are compared by SequenceEqual. The && chain stops at the first
            // mismatch.
            return 
                Id.Equals(other.Id) &&
                            
                ProductType.Equals(other.ProductType) &&
                            
                Partner.Equals(other.Partner) &&
                            
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                            
                ProductVersionType.Equals(other.ProductVersionType) &&
                            
                IconImageUrl.Equals(other.IconImageUrl) &&
                            
                Title.Equals(other.Title) &&
                            
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AppAssets, other.AppAssets) &&
                            
                (WinProps is null && other.WinProps is null || WinProps is not null && WinProps.Equals(other.WinProps)) &&
                            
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

            return Equals((ProductUpdates_Products_Items_ProductApplication) obj);
        }

        /// <summary>
        /// Folds the same values that Equals compares, so equal instances hash alike. Each term is
        /// 397 times a hash, XORed into a seed of 5, with unchecked wrapping on overflow.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                
                hashCode ^= (397 * Id.GetHashCode());
                
                hashCode ^= (397 * ProductType.GetHashCode());
                
                hashCode ^= (397 * Partner.GetHashCode());
                
                // A null Licenses list contributes nothing. Otherwise each element adds 397 times
                // its own hash. Because XOR is commutative, reordering the elements gives the same
                // result.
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
                
                // AppAssets is enumerated with no null check, so hashing needs it to be non-null.
                // An empty list leaves hashCode unchanged.
                foreach (var item in AppAssets)
                {
                    hashCode ^= (397 * item.GetHashCode());
                }
                
                // Null optional values are skipped, which matches Equals treating two nulls as
                // equal.
                if (WinProps is not null)
                {
                    hashCode ^= (397 * WinProps.GetHashCode()); 
                }
                
                // A null WhatIsNew adds no term, so two instances that both lack it hash the same
                // way for this value.
                if (WhatIsNew is not null)
                {
                    hashCode ^= (397 * WhatIsNew.GetHashCode()); 
                }

                return hashCode;
            }
        }
    }
}
