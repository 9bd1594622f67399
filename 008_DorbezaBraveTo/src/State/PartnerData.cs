/*
 * Holds a partner's logo URL, name and description as an immutable record; only the GraphQL
 * __typename is required.
 */
using System.CodeDom.Compiler;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PartnerData 
    {
        public PartnerData(
            string __typename,
            string? logoUrl = null,
            string? name = null,
            string? description = null)
        {
            // A null __typename throws ArgumentNullException; the three text fields accept null
            // and are stored without trimming or validation.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            LogoUrl = logoUrl;
            Name = name;
            Description = description;
        }

        public string __typename { get; }

        public string? LogoUrl { get; }

        public string? Name { get; }

        public string? Description { get; }
    }
}
