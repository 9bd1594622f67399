/*
 * Holds partner details as an immutable record: an id, a name, a support email and two image URLs,
 * all optional. Every Product*Data class here references one through its Partner property.
 */
using System.CodeDom.Compiler;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PartnerInfoData 
    {
        public PartnerInfoData(
            string __typename,
            string? id = null,
            string? name = null,
            string? supportEmail = null,
            string? backgroundImageFileUrl = null,
            string? profileImageFileUrl = null)
        {
            // Only __typename is enforced. Id may be null, so code that looks partners up by Id
            // has to handle a missing value.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Id = id;
            Name = name;
            SupportEmail = supportEmail;
            BackgroundImageFileUrl = backgroundImageFileUrl;
            ProfileImageFileUrl = profileImageFileUrl;
        }

        public string? BackgroundImageFileUrl { get; }

        public string? ProfileImageFileUrl { get; }

        public string __typename { get; }

        public string? Id { get; }

        public string? Name { get; }

        public string? SupportEmail { get; }
    }
}
