/*
 * Card variant for hero sections, adding headline text and video.
 */
namespace Dorbeza.Models.Products.Cards;

public class ProductCardHero : ProductCard
{
    public string? HeroText { get; set; }
    public string? HeroVideoUrl { get; set; }
}
