/*
 * Image kind of a sounds-page card preview. It is told apart from the audio and video kinds only
 * by its interface type, and each kind has one non-null AssetFileUrl.
 */
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using Dorbeza;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public interface IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Previews_ProductPreviewImage : IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_Previews
    {
        string AssetFileUrl { get; }
    }
}
