using System.Collections.Generic;
using StrawberryShake.Internal;

#nullable enable

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_ProductPagesConfiguration
        : System.IEquatable<HomePage_Product_pages_configuration_ProductPagesConfiguration>, IHomePage_Product_pages_configuration_ProductPagesConfiguration, IHomePage_Product_pages_configuration
    {
        public HomePage_Product_pages_configuration_ProductPagesConfiguration(System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections?>? homePageSections)
        {
            HomePageSections = homePageSections;
        }

        public System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections?>? HomePageSections { get; }

        public virtual bool Equals(HomePage_Product_pages_configuration_ProductPagesConfiguration? other)
        {
            if (other == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return ComparisonHelper.SequenceEqual(HomePageSections, other.HomePageSections);
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((HomePage_Product_pages_configuration_ProductPagesConfiguration)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                if (HomePageSections != null)
                {
                    foreach (var item in HomePageSections)
                    {
                        hash ^= 397 * item?.GetHashCode() ?? 0;
                    }
                }

                return hash;
            }
        }
    }
}
