using System;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class Product_Product_WinProps_WinEffectProps
        : global::System.IEquatable<Product_Product_WinProps_WinEffectProps>, IProduct_Product_WinProps_WinEffectProps, IProduct_Product_WinProps_1
    {
        public Product_Product_WinProps_WinEffectProps(global::System.String applicationId, IProduct_Product_WinProps_MinSupportedVersion_1 minSupportedVersion)
        {
            ApplicationId = applicationId;
            MinSupportedVersion = minSupportedVersion;
        }

        public global::System.String ApplicationId { get; }

        public IProduct_Product_WinProps_MinSupportedVersion_1 MinSupportedVersion { get; }

        public virtual global::System.Boolean Equals(Product_Product_WinProps_WinEffectProps other)
        {
            if(other is null)
            {
                return false;
            }

            if(global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if(other.GetType() != GetType())
            {
                return false;
            }

            return (ApplicationId == null && other.ApplicationId == null || ApplicationId != null && ApplicationId.Equals(other.ApplicationId)) && (MinSupportedVersion == null && other.MinSupportedVersion == null || MinSupportedVersion != null && MinSupportedVersion.Equals(other.MinSupportedVersion));
        }

        public override global::System.Boolean Equals(object obj)
        {
            if(obj is null)
            {
                return false;
            }

            if(global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if(obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((Product_Product_WinProps_WinEffectProps)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = (int)5;

                if(!(ApplicationId is null))
                {
                    hash ^= 397 * ApplicationId.GetHashCode();
                }

                if(!(MinSupportedVersion is null))
                {
                    hash ^= 397 * MinSupportedVersion.GetHashCode();
                }

                return hash;
            }
        }
    }
}
