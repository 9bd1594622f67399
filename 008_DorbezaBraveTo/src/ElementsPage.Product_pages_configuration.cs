/*
 * Wraps the top-level result of the elements page query around one product pages configuration
 * object. Equality and hashing delegate entirely to that object, so comparing two results ends up
 * comparing the whole section and card tree below it. Equals(object) screens null, identity and
 * runtime type before calling the typed Equals.
 */
using System;
using System.Text.Json;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ElementsPageResult : global::System.IEquatable<ElementsPageResult>
    ,   IElementsPageResult
    {
        /// <summary>
        /// The configuration is stored unchecked and must be non-null, because Equals and
        /// GetHashCode both call methods on it.
        /// </summary>
        public ElementsPageResult(
            IElementsPage_Product_pages_configuration product_Pages_Configuration)
        {
            Product_pages_configuration = product_Pages_Configuration;
        }

        public IElementsPage_Product_pages_configuration Product_pages_configuration { get; }

        public virtual global::System.Boolean Equals(ElementsPageResult? other)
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

            // Equality depends only on the configuration's own Equals. For the configuration class
            // shown here, that means comparing every section in its list.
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

            return Equals((ElementsPageResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                global::System.Int32 hash = 5;

                // With a configuration whose hash is 5, as for an empty section list, this yields
                // 5 ^ 1985 = 1988.
                hash ^= 397 * Product_pages_configuration.GetHashCode();

                return hash;
            }
        }
    }
}
