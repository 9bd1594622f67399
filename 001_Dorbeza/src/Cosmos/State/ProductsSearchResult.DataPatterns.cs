/*
 * Defines three preview record classes, for audio, image and video, that share one shape: a
 * required __typename and an optional title, asset file URL and asset type. All three implement
 * IProductPreviewData. The library search mapper tells them apart only by their class, and it
 * rejects any of them whose AssetFileUrl or Type is null.
 */
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductPreviewAudioData : global::Dorbeza.Cosmos.State.IProductPreviewData
    {
        /// <summary>
        /// Only __typename is checked here. A null URL or type is stored and later rejected by the
        /// mapper, while a null title passes through to the result.
        /// </summary>
        public ProductPreviewAudioData(
            global::System.String __typename,
            global::System.String? title = null,
            global::System.String? assetFileUrl = null,
            global::Dorbeza.Cosmos.State.ProductPreviewAssetType? type = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Title = title;
            AssetFileUrl = assetFileUrl;
            Type = type;
        }

        public global::System.String __typename { get; }

        public global::System.String? Title { get; }

        public global::System.String? AssetFileUrl { get; }

        public global::Dorbeza.Cosmos.State.ProductPreviewAssetType? Type { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductPreviewImageData : global::Dorbeza.Cosmos.State.IProductPreviewData
    {
        /// <summary>
        /// Image previews keep the same rules: only the type name is checked here, and the mapper
        /// enforces URL and type.
        /// </summary>
        public ProductPreviewImageData(
            global::System.String __typename,
            global::System.String? title = null,
            global::System.String? assetFileUrl = null,
            global::Dorbeza.Cosmos.State.ProductPreviewAssetType? type = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Title = title;
            AssetFileUrl = assetFileUrl;
            Type = type;
        }

        public global::System.String __typename { get; }

        public global::System.String? Title { get; }

        public global::System.String? AssetFileUrl { get; }

        public global::Dorbeza.Cosmos.State.ProductPreviewAssetType? Type { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductPreviewVideoData : global::Dorbeza.Cosmos.State.IProductPreviewData
    {
        /// <summary>
        /// Video previews keep the same rules: only the type name is checked here, and the mapper
        /// enforces URL and type.
        /// </summary>
        public ProductPreviewVideoData(
            global::System.String __typename,
            global::System.String? title = null,
            global::System.String? assetFileUrl = null,
            global::Dorbeza.Cosmos.State.ProductPreviewAssetType? type = null)
        {
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Title = title;
            AssetFileUrl = assetFileUrl;
            Type = type;
        }

        public global::System.String __typename { get; }

        public global::System.String? Title { get; }

        public global::System.String? AssetFileUrl { get; }

        public global::Dorbeza.Cosmos.State.ProductPreviewAssetType? Type { get; }
    }
}
