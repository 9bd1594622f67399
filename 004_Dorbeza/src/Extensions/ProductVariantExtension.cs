using Dorbeza.BraveTo;

namespace Dorbeza.Extensions;

/// <summary>
/// Maps a version type to a platform variant; only Win gives Windows, every other value falls back
/// to MacOs.
/// </summary>
public static class ProductVariantExtension
{
    public static ProductVariant ToProductVariant(this ProductVersionType type)
    {
        return type switch
        {
            ProductVersionType.Win => ProductVariant.Windows,
            ProductVersionType.AudioUnit => ProductVariant.MacOs,
            _ => ProductVariant.MacOs
        };
    }
}
