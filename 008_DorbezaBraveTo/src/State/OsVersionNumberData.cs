/*
 * Holds a major, minor and patch number as nullable ints beside the required GraphQL __typename.
 */
using System.CodeDom.Compiler;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class OsVersionNumberData 
    {
        public OsVersionNumberData(
            string __typename,
            int? major = null,
            int? minor = null,
            int? patch = null)
        {
            // Each part is nullable, so an absent value stays distinct from zero: passing major 10
            // alone gives Major 10 with Minor null and Patch null, not 10.0.0.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Major = major;
            Minor = minor;
            Patch = patch;
        }

        public string __typename { get; }

        public int? Major { get; }

        public int? Minor { get; }

        public int? Patch { get; }
    }
}
