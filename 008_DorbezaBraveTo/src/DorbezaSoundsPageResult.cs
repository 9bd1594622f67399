/*
 * Wraps the product-pages configuration returned for the DorbezaSoundsPage query in one read-only
 * property and gives the wrapper value equality. Equals(object) screens out null, the same
 * reference and other runtime types, then hands off to the typed Equals, which compares only the
 * configuration through that object's own Equals. GetHashCode is built from the same
 * configuration, so equal results hash alike.
 */
using System;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class DorbezaSoundsPageResult
        : global::System.IEquatable<global::Dorbeza.BraveTo.DorbezaSoundsPageResult>
        , global::Dorbeza.BraveTo.IDorbezaSoundsPageResult
    {
        public DorbezaSoundsPageResult(global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration product_Pages_Configuration)
        {
            Product_pages_configuration = product_Pages_Configuration;
        }

        public global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration Product_pages_configuration { get; }

        public virtual global::System.Boolean Equals(global::Dorbeza.BraveTo.DorbezaSoundsPageResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Exact runtime-type match: a subclass instance never equals a plain
            // DorbezaSoundsPageResult, even when it holds an equal configuration.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Calls Equals on the stored configuration, so a result built with a null
            // configuration throws NullReferenceException here.
            return Product_pages_configuration.Equals(other.Product_pages_configuration);
        }


        public override global::System.Boolean Equals(global::System.Object? obj)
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

            return Equals((global::Dorbeza.BraveTo.DorbezaSoundsPageResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            global::System.Int32 hash = 5;

            unchecked
            {
                // Worked example: a configuration hash of 1 gives 5 ^ 397 = 392. The unchecked
                // block lets 397 times a large hash wrap around instead of throwing when overflow
                // checking is on.
                hash ^= 397 * Product_pages_configuration.GetHashCode();
            }

            return hash;
        }
    }
}
