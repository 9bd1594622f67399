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
    public class ElementsAlbumsResult : global::System.IEquatable<ElementsAlbumsResult>, IElementsAlbumsResult
    {
        public ElementsAlbumsResult(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.IElementsAlbums_Elements_albums> elements_Albums)
        {
            Elements_albums = elements_Albums;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.IElementsAlbums_Elements_albums> Elements_albums { get; }

        public virtual global::System.Boolean Equals(ElementsAlbumsResult? other)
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

            return global::StrawberryShake.Helper.ComparisonHelper.SequenceEqual(Elements_albums, other.Elements_albums);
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

            return Equals((ElementsAlbumsResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                foreach (var value in Elements_albums)
                {
                    hash ^= (397) * value.GetHashCode();
                }

                return hash;
            }
        }
    }
}
