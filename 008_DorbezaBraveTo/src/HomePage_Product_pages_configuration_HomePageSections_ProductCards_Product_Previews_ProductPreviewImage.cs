/*
 * Image kind of a home-page card preview. It differs from the audio and video kinds only by which
 * interface it is, and each kind carries one non-null AssetFileUrl.
 */
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewImage : IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews
    {
        string AssetFileUrl { get; }
    }
}
