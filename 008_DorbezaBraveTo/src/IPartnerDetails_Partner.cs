using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Partner details; only the description is optional.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IPartnerDetails_Partner
    {
        /// <summary>
        /// The logo of the partner
        /// </summary>
        string LogoUrl { get; }

        /// <summary>
        /// The name of the partner
        /// </summary>
        string Name { get; }

        /// <summary>
        /// The detailed description of the partner
        /// </summary>
        string? Description { get; }
    }
}
