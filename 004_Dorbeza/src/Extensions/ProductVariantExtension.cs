using Dorbeza.BraveTo;

namespace Dorbeza.Extensions;

/// <summary>
/// Maps a version type to the product variant of the same release channel; any other value falls
/// back to Release.
/// </summary>
public static class ProductVariantExtension
{
    public static ProductVariant ToProductVariant(this ProductVersionType type)
    {
        return type switch
        {
            ProductVersionType.Beta => ProductVariant.Beta,
            ProductVersionType.Release => ProductVariant.Release,
            _ => ProductVariant.Release
        };
    }
}
