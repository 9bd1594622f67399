/*
 * Carries an effect filter made of an optional search text and an optional id list. Each setter
 * records that its value was assigned, so the EffectFilterInput formatter writes "search" or "ids"
 * only when set, even when the value set is null. Equals and GetHashCode work on the values alone,
 * so an untouched filter equals one with both properties set to null.
 */
#nullable enable

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class EffectFilterInput
        : global::Dorbeza.Cosmos.State.IEffectFilterInputInfo
        , global::System.IEquatable<EffectFilterInput>
    {
        private string? _value_search;
        private bool _set_search;
        /// <summary>
        /// A null list is allowed as a whole, but when it is sent every id must be non-null,
        /// because the formatter throws ArgumentNullException on a null element.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<string>? _value_ids;
        private bool _set_ids;

        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((EffectFilterInput) obj);
        }

        public virtual bool Equals(EffectFilterInput? other)
        {
            if (other == null)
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

            // Search compares by string value, with two nulls counting as equal; Ids compare as
            // sequences through ComparisonHelper rather than by reference.
            return ((Search is null && other.Search is null) || Search is not null && Search.Equals(other.Search)) &&
                global::StrawberryShake.Helper.ComparisonHelper.SequenceEqual(Ids, other.Ids);
        }

        public override int GetHashCode()
        {
            int hash = 5;

            if (!(Search is null))
            {
                hash ^= 397 * Search.GetHashCode();
            }

            if (!(Ids is null))
            {
                // Every item is XORed in with the same multiplier, so order does not change the
                // hash and a repeated id cancels out: with Search null, ["a","a"] leaves the hash
                // at 5, as a null list does.
                foreach (global::System.String item in Ids)
                {
                    hash ^= 397 * item.GetHashCode();
                }
            }

            return hash;
        }

        public string? Search
        {
            get { return _value_search; }
            set
            {
                _set_search = true;
                _value_search = value;
            }
        }

        bool global::Dorbeza.Cosmos.State.IEffectFilterInputInfo.IsSearchSet
        {
            get { return _set_search; }
        }

        public global::System.Collections.Generic.IReadOnlyList<string>? Ids
        {
            get { return _value_ids; }
            set
            {
                _set_ids = true;
                _value_ids = value;
            }
        }

        bool global::Dorbeza.Cosmos.State.IEffectFilterInputInfo.IsIdsSet
        {
            get { return _set_ids; }
        }
    }
}
