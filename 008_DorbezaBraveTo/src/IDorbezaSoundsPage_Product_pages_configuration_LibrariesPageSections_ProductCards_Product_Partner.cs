/*
 * Partner on a sounds-page product card, carrying only the partner's non-null name. The logo and
 * description appear only in IPartnerDetails_Partner.
 */
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Partner
    {
        /// <summary>
        /// The name of the partner
        /// </summary>
        string Name { get; }
    }
}
