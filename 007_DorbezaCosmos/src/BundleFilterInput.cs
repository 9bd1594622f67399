/*
 * Holds the one optional search filter for a bundle query and records whether it was ever
 * assigned, so that a formatter can tell an omitted value from an explicit null. The setter of
 * Search stores the value and raises a flag. That flag is exposed only through the explicitly
 * implemented IBundleFilterInputInfo.IsSearchSet, so callers must cast to that interface to read
 * it.
 */
#nullable enable
using System;

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class BundleFilterInput : global::Dorbeza.Cosmos.State.IBundleFilterInputInfo
        , IEquatable<global::Dorbeza.Cosmos.BundleFilterInput>
    {
        private string? _value_search;
        /// <summary>
        /// Becomes true on the first assignment to Search and never goes back to false, even when
        /// null is assigned.
        /// </summary>
        private bool _set_search;

        public override bool Equals(object? obj)
        {
            if (obj is null)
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

            return Equals((global::Dorbeza.Cosmos.BundleFilterInput)obj);
        }

        public virtual bool Equals(global::Dorbeza.Cosmos.BundleFilterInput? other)
        {
            if (other is null)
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

            // Equality compares only the Search values and ignores the set flag. A fresh instance
            // and one with Search = null are equal, yet only the second gets a search entry when
            // formatted.
            return Search is null && other.Search is null || Search is not null && Search.Equals(other.Search);
        }

        public override int GetHashCode()
        {
            // With Search null the hash stays 5, so all null-Search instances hash alike, as their
            // equality requires.
            var hashCode = 5;

            if (Search is not null)
            {
                hashCode ^= 397 * Search.GetHashCode();
            }

            return hashCode;
        }

        public string? Search
        {
            get
            {
                return _value_search;
            }
            set
            {
                // The flag is raised before the value is stored, and on every assignment,
                // including null.
                _set_search = true;
                _value_search = value;
            }
        }

        bool global::Dorbeza.Cosmos.State.IBundleFilterInputInfo.IsSearchSet => _set_search;
    }
}
