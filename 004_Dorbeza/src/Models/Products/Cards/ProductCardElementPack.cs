/*
 * Card variant for element packs, adding audio demo and video URLs.
 */
namespace Dorbeza.Models.Products.Cards;

public class ProductCardElementPack : ProductCard
{
    public string? AudioDemoUrl { get; set; }
    public string? CardVideoUrl { get; set; }
}
