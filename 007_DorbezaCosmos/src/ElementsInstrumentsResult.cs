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
    public class ElementsInstrumentsResult : global::System.IEquatable<ElementsInstrumentsResult>, IElementsInstrumentsResult
    {
        public ElementsInstrumentsResult(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.IElementsInstruments_Elements_instruments> elements_Instruments)
        {
            Elements_instruments = elements_Instruments;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.IElementsInstruments_Elements_instruments> Elements_instruments { get; }

        public virtual global::System.Boolean Equals(ElementsInstrumentsResult? other)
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

            return global::StrawberryShake.Helper.ComparisonHelper.SequenceEqual(Elements_instruments, other.Elements_instruments);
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

            return Equals((ElementsInstrumentsResult)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                foreach (var value in Elements_instruments)
                {
                    hash ^= (397) * value.GetHashCode();
                }

                return hash;
            }
        }
    }
}
