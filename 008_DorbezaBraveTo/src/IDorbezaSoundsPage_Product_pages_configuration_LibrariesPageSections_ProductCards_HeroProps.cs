/*
 * Hero card properties on the sounds page. The image URL, text and video URL are all nullable, so
 * a hero may carry any subset of them, including none.
 */
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_HeroProps
    {
        string? ImageFileUrl { get; }

        string? Text { get; }

        string? VideoFileUrl { get; }
    }
}
