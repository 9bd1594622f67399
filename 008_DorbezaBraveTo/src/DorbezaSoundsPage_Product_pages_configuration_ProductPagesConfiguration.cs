/*
 * Holds the product-pages configuration for the DorbezaSoundsPage result as one read-only list of
 * libraries page sections. Each section may be any type that implements the section interface.
 * Equality and hashing run over that list. Equals passes both lists to
 * ComparisonHelper.SequenceEqual after the null, identity and exact-type checks, and GetHashCode
 * folds in each section's hash.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class DorbezaSoundsPage_Product_pages_configuration_ProductPagesConfiguration
        : global::System.IEquatable<global::Dorbeza.BraveTo.DorbezaSoundsPage_Product_pages_configuration_ProductPagesConfiguration>
        , global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration_ProductPagesConfiguration
        , global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration
    {
        /// <summary>
        /// The list is stored as given. It must be non-null, because GetHashCode enumerates it.
        /// </summary>
        public DorbezaSoundsPage_Product_pages_configuration_ProductPagesConfiguration(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections> librariesPageSections)
        {
            LibrariesPageSections = librariesPageSections;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections> LibrariesPageSections { get; }

        public virtual global::System.Boolean Equals(global::Dorbeza.BraveTo.DorbezaSoundsPage_Product_pages_configuration_ProductPagesConfiguration? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact runtime-type match is needed, so a subclass never equals this class.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Only the section list is compared, since the type holds no other state.
            return ComparisonHelper.SequenceEqual(LibrariesPageSections, other.LibrariesPageSections);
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

            return Equals((global::Dorbeza.BraveTo.DorbezaSoundsPage_Product_pages_configuration_ProductPagesConfiguration)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            global::System.Int32 hash = 5;

            unchecked
            {
                // Each section XORs in 397 times its hash onto 5. For an empty list the result is
                // simply 5, and reordering the sections leaves the hash unchanged.
                foreach (var _item_0 in LibrariesPageSections)
                {
                    hash ^= 397 * _item_0.GetHashCode();
                }
            }

            return hash;
        }
    }
}
