/*
 * Holds seven values fixed at construction (Id, ProductType, Partner, Licenses,
 * ProductVersionType, IconImageUrl, Title) and defines value equality and hashing over them. There
 * are no optional scalars; only the Licenses list is allowed to be null during hashing. Equals
 * compares scalars through their own Equals and Licenses through SequenceEqual, and GetHashCode
 * folds the same values. The implemented interfaces let an instance sit in a list of
 * IProductUpdates_Products_Items beside the other item classes.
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
    public class ProductUpdates_Products_Items_ProductProject : global::System.IEquatable<ProductUpdates_Products_Items_ProductProject>, IProductUpdates_Products_Items_ProductProject, IProductUpdates_Products_Items, IProductBaseStub
    {
        public ProductUpdates_Products_Items_ProductProject(string id, global::Dorbeza.BraveTo.ProductType productType, IProductQuery_Products_Items_Partner partner, global::System.Collections.Generic.IReadOnlyList<IProductQuery_Products_Items_Licenses> licenses, global::Dorbeza.BraveTo.ProductVersionType productVersionType, string iconImageUrl, string title)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
        }

        
        public string Id { get; }
        
        public global::Dorbeza.BraveTo.ProductType ProductType { get; }
        
        public IProductQuery_Products_Items_Partner Partner { get; }
        
        public global::System.Collections.Generic.IReadOnlyList<IProductQuery_Products_Items_Licenses> Licenses { get; }
        
        public global::Dorbeza.BraveTo.ProductVersionType ProductVersionType { get; }
        
        public string IconImageUrl { get; }
        
        public string Title { get; }
        
        /// <summary>
        /// Returns false for null, true for the same reference, and false when the runtime types
        /// differ, so derived instances never match.
        /// </summary>
        public virtual bool Equals(ProductUpdates_Products_Items_ProductProject? other)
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

            // Id, ProductType, Partner, IconImageUrl and Title have Equals called directly, so
            // each must be non-null on this side. Licenses is compared through SequenceEqual, and
            // the && chain stops at the first mismatch.
            return 
                Id.Equals(other.Id) &&
                            
                ProductType.Equals(other.ProductType) &&
                            
                Partner.Equals(other.Partner) &&
                            
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                            
                ProductVersionType.Equals(other.ProductVersionType) &&
                            
                IconImageUrl.Equals(other.IconImageUrl) &&
                            
                Title.Equals(other.Title);
        }

        /// <summary>
        /// Guards null and the runtime type before the cast, then reuses the typed comparison.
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

            return Equals((ProductUpdates_Products_Items_ProductProject) obj);
        }

        /// <summary>
        /// Seeds with 5 and XORs in 397 times each value's hash, with unchecked wrapping. Example:
        /// a single value hashing to 1 gives 392.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                
                hashCode ^= (397 * Id.GetHashCode());
                
                hashCode ^= (397 * ProductType.GetHashCode());
                
                hashCode ^= (397 * Partner.GetHashCode());
                
                // A null Licenses list is skipped. Otherwise each element adds its own term, and
                // element order does not change the result.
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

                return hashCode;
            }
        }
    }
}
