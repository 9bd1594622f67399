// Result-path class of the ProductSearch operation that its result factory builds (IProductSearch_Products_search_Items_Previews_ProductPreviewVideo, IProductSearch_Products_search_Items_Previews).
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial class ProductSearch_Products_search_Items_Previews_ProductPreviewVideo : IProductSearch_Products_search_Items_Previews_ProductPreviewVideo, IProductSearch_Products_search_Items_Previews
    {
        /// <summary>
        /// Builds the video preview from its file URL alone; the instance can be handled through
        /// the video-specific or the shared previews interface.
        /// </summary>
        public ProductSearch_Products_search_Items_Previews_ProductPreviewVideo(
            string assetFileUrl)
        {
            // Stored exactly as passed, with no null or format check on the URL.
            AssetFileUrl = assetFileUrl;
        }

        /// <summary>
        /// Get-only, so the URL is fixed once the object exists.
        /// </summary>
        public string AssetFileUrl { get; }
    }
}
