using System;
using System.Collections.Generic;
using System.Linq;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;
using Dorbeza.Cosmos;
using StrawberryShake.Json;
using System.Text.Json;

namespace Dorbeza.Cosmos
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ElementsGenresResult : global::System.IEquatable<ElementsGenresResult>, IElementsGenresResult
    {
        public ElementsGenresResult(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.IElementsGenres_Elements_genres> elements_Genres)
        {
            Elements_genres = elements_Genres;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.IElementsGenres_Elements_genres> Elements_genres { get; }

        public virtual global::System.Boolean Equals(ElementsGenresResult? other)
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

            return global::StrawberryShake.Helper.ComparisonHelper.SequenceEqual(Elements_genres, other.Elements_genres);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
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

            return Equals((ElementsGenresResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                foreach (var value in Elements_genres)
                {
                    hash ^= (397) * value.GetHashCode();
                }

                return hash;
            }
        }
    }
}
