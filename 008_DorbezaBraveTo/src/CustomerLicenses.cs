using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using Dorbeza.BraveTo;
namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class CustomerLicensesResult : global::System.IEquatable<CustomerLicensesResult>, ICustomerLicensesResult
    {
        public CustomerLicensesResult(IReadOnlyList<ICustomerLicenses_Customer_licenses> customer_Licenses)
        {
            Customer_licenses = customer_Licenses;
        }

        public IReadOnlyList<ICustomerLicenses_Customer_licenses> Customer_licenses { get; }

        /// <inheritdoc />
        public virtual bool Equals(CustomerLicensesResult other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Customer_licenses, other.Customer_licenses);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((CustomerLicensesResult)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            int hash = 5;
            unchecked
            {
                if (Customer_licenses is not null)
                {
                    foreach (var item in Customer_licenses)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }
            }

            return hash;
        }
    }
}
namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class CustomerLicenses_Customer_licenses_CustomerLicense : global::System.IEquatable<CustomerLicenses_Customer_licenses_CustomerLicense>, ICustomerLicenses_Customer_licenses_CustomerLicense, ICustomerLicenses_Customer_licenses
    {
        public CustomerLicenses_Customer_licenses_CustomerLicense(string productId, ProductType productType, string id, string createdDate, CustomerLicenseType type, string expiryDate, CustomerLicenseStatus status, bool? isSubscription)
        {
            ProductId = productId;
            ProductType = productType;
            Id = id;
            CreatedDate = createdDate;
            Type = type;
            ExpiryDate = expiryDate;
            Status = status;
            IsSubscription = isSubscription;
        }

        public string ProductId { get; }

        public ProductType ProductType { get; }

        public string Id { get; }

        public string CreatedDate { get; }

        public CustomerLicenseType Type { get; }

        public string ExpiryDate { get; }

        public CustomerLicenseStatus Status { get; }

        public bool? IsSubscription { get; }

        /// <inheritdoc />
        public virtual bool Equals(CustomerLicenses_Customer_licenses_CustomerLicense other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return ProductId.Equals(other.ProductId) &&
                ProductType.Equals(other.ProductType) &&
                Id.Equals(other.Id) &&
                CreatedDate.Equals(other.CreatedDate) &&
                Type.Equals(other.Type) &&
                (ExpiryDate == default && other.ExpiryDate == default ||
                ExpiryDate != default && ExpiryDate.Equals(other.ExpiryDate)) &&
                Status.Equals(other.Status) &&
                (IsSubscription == default && other.IsSubscription == default ||
                IsSubscription != default && IsSubscription.Equals(other.IsSubscription));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((CustomerLicenses_Customer_licenses_CustomerLicense)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            int hash = 5;
            unchecked
            {
                hash ^= 397 * ProductId.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * CreatedDate.GetHashCode();
                hash ^= 397 * Type.GetHashCode();
                if (ExpiryDate != default)
                {
                    hash ^= 397 * ExpiryDate.GetHashCode();
                }

                hash ^= 397 * Status.GetHashCode();
                if (IsSubscription != default)
                {
                    hash ^= 397 * IsSubscription.GetHashCode();
                }
            }

            return hash;
        }
    }
}
namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductLicenses_Product_ProductApplication : global::System.IEquatable<ProductLicenses_Product_ProductApplication>, IProductLicenses_Product_ProductApplication, IProductLicenses_Product
    {
        public ProductLicenses_Product_ProductApplication(string title, IProductLicenses_Product_Partner partner, string iconImageUrl, IReadOnlyList<IProductLicenses_Product_Licenses> licenses)
        {
            Title = title;
            Partner = partner;
            IconImageUrl = iconImageUrl;
            Licenses = licenses;
        }

        public string Title { get; }

        public IProductLicenses_Product_Partner Partner { get; }

        public string IconImageUrl { get; }

        public IReadOnlyList<IProductLicenses_Product_Licenses> Licenses { get; }

        /// <inheritdoc />
        public virtual bool Equals(ProductLicenses_Product_ProductApplication other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return Title.Equals(other.Title) &&
                Partner.Equals(other.Partner) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ProductLicenses_Product_ProductApplication)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            int hash = 5;
            unchecked
            {
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                if (Licenses is not null)
                {
                    foreach (var item in Licenses)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }
            }

            return hash;
        }
    }
}
namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductLicenses_Product_ProductElementPack : global::System.IEquatable<ProductLicenses_Product_ProductElementPack>, IProductLicenses_Product_ProductElementPack, IProductLicenses_Product
    {
        public ProductLicenses_Product_ProductElementPack(string title, IProductLicenses_Product_Partner partner, string iconImageUrl, IReadOnlyList<IProductLicenses_Product_Licenses> licenses)
        {
            Title = title;
            Partner = partner;
            IconImageUrl = iconImageUrl;
            Licenses = licenses;
        }

        public string Title { get; }

        public IProductLicenses_Product_Partner Partner { get; }

        public string IconImageUrl { get; }

        public IReadOnlyList<IProductLicenses_Product_Licenses> Licenses { get; }

        /// <inheritdoc />
        public virtual bool Equals(ProductLicenses_Product_ProductElementPack other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return Title.Equals(other.Title) &&
                Partner.Equals(other.Partner) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ProductLicenses_Product_ProductElementPack)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            int hash = 5;
            unchecked
            {
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                if (Licenses is not null)
                {
                    foreach (var item in Licenses)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }
            }

            return hash;
        }
    }
}
namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductLicenses_Product_ProductLibrary : global::System.IEquatable<ProductLicenses_Product_ProductLibrary>, IProductLicenses_Product_ProductLibrary, IProductLicenses_Product
    {
        public ProductLicenses_Product_ProductLibrary(string title, IProductLicenses_Product_Partner partner, string iconImageUrl, IReadOnlyList<IProductLicenses_Product_Licenses> licenses)
        {
            Title = title;
            Partner = partner;
            IconImageUrl = iconImageUrl;
            Licenses = licenses;
        }

        public string Title { get; }

        public IProductLicenses_Product_Partner Partner { get; }

        public string IconImageUrl { get; }

        public IReadOnlyList<IProductLicenses_Product_Licenses> Licenses { get; }

        /// <inheritdoc />
        public virtual bool Equals(ProductLicenses_Product_ProductLibrary other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return Title.Equals(other.Title) &&
                Partner.Equals(other.Partner) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ProductLicenses_Product_ProductLibrary)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            int hash = 5;
            unchecked
            {
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                if (Licenses is not null)
                {
                    foreach (var item in Licenses)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }
            }

            return hash;
        }
    }
}
namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductLicenses_Product_ProductPlugin : global::System.IEquatable<ProductLicenses_Product_ProductPlugin>, IProductLicenses_Product_ProductPlugin, IProductLicenses_Product
    {
        public ProductLicenses_Product_ProductPlugin(string title, IProductLicenses_Product_Partner partner, string iconImageUrl, IReadOnlyList<IProductLicenses_Product_Licenses> licenses)
        {
            Title = title;
            Partner = partner;
            IconImageUrl = iconImageUrl;
            Licenses = licenses;
        }

        public string Title { get; }

        public IProductLicenses_Product_Partner Partner { get; }

        public string IconImageUrl { get; }

        public IReadOnlyList<IProductLicenses_Product_Licenses> Licenses { get; }

        /// <inheritdoc />
        public virtual bool Equals(ProductLicenses_Product_ProductPlugin other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return Title.Equals(other.Title) &&
                Partner.Equals(other.Partner) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ProductLicenses_Product_ProductPlugin)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            int hash = 5;
            unchecked
            {
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                if (Licenses is not null)
                {
                    foreach (var item in Licenses)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }
            }

            return hash;
        }
    }
}
