/*
 * Element-pack card properties for the sounds page. The image URL and the video URL are both
 * non-null strings, so every card of this shape carries both media links.
 */
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_ElementPackProps
    {
        /// <summary>
        /// Card image URL
        /// </summary>
        string CardImageUrl { get; }

        /// <summary>
        /// Card video URL
        /// </summary>
        string CardVideoUrl { get; }
    }
}
