/*
 * Root result of IPartnerDetailsQuery. Partner is nullable, so a lookup by partnerId can yield no
 * partner.
 */
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IPartnerDetailsResult
    {
        global::Dorbeza.BraveTo.IPartnerDetails_Partner? Partner { get; }
    }
}
