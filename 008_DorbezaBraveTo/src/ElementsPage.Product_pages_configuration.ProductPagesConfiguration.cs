/*
 * Holds the ordered list of sections for the elements page and gives it value equality based on
 * the section contents. Equality and hashing both pass through to each section, which in turn
 * compares its own fields and cards, so two configurations are equal only when their whole section
 * trees match. Equals(object) checks null, identity and runtime type, then calls the typed Equals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ElementsPage_Product_pages_configuration_ProductPagesConfiguration
        : global::System.IEquatable<ElementsPage_Product_pages_configuration_ProductPagesConfiguration>
        , IElementsPage_Product_pages_configuration_ProductPagesConfiguration
        , IElementsPage_Product_pages_configuration
    {
        /// <summary>
        /// Keeps the list reference as passed. It must not be null, because GetHashCode enumerates
        /// it and Equals hands it to SequenceEqual.
        /// </summary>
        public ElementsPage_Product_pages_configuration_ProductPagesConfiguration(
            global::System.Collections.Generic.IReadOnlyList<
                IElementsPage_Product_pages_configuration_ElementsPageSections> elementsPageSections)
        {
            ElementsPageSections = elementsPageSections;
        }

        public
            global::System.Collections.Generic.IReadOnlyList<
                IElementsPage_Product_pages_configuration_ElementsPageSections>
            ElementsPageSections { get; }

        public virtual global::System.Boolean Equals(
            ElementsPage_Product_pages_configuration_ProductPagesConfiguration? other)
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

            // Sections are compared through ComparisonHelper.SequenceEqual, so two distinct list
            // instances with equal sections can still count as equal.
            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                ElementsPageSections,
                other.ElementsPageSections);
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

            return Equals((ElementsPage_Product_pages_configuration_ProductPagesConfiguration)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                global::System.Int32 hash = 5;

                // With no sections, the loop adds nothing and the hash stays at 5. A single
                // section hashing to 1 gives 392.
                foreach (var item in ElementsPageSections)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }
}
