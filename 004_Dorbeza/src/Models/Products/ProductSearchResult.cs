/*
 * Turns one product search item into a display entry holding an ID, title, localized type label
 * and icon asset. FromData tests the item against four product kinds in turn and passes it to the
 * constructor for that kind. Each constructor fills the four properties the same way, and ToString
 * returns the title so the entry shows by its name.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.BraveTo;
using Dorbeza.Extensions;

namespace Dorbeza.Models.Products;

public class ProductSearchResult : ObservableObject
{
    public CosmosID ID { get; set; }
    public string Title { get; set; }
    public string Type { get; set; }
    public ImageAsset IconAsset { get; set; }

    /// <summary>
    /// An item that matches none of the four kinds gives null rather than an exception, so callers
    /// must drop null results.
    /// </summary>
    public static Models.Products.ProductSearchResult? FromData(IProductSearchInline_Products_search_Items item)
    {
        if (item is IProductSearchInline_Products_search_Items_ProductApplication application)
            return new(application);
        else if (item is IProductSearchInline_Products_search_Items_ProductElementPack elementPack)
            return new(elementPack);
        else if (item is IProductSearchInline_Products_search_Items_ProductLibrary library)
            return new(library);
        else if (item is IProductSearchInline_Products_search_Items_ProductPlugin plugin)
            return new(plugin);

        return null;
    }

    public ProductSearchResult(IProductSearchInline_Products_search_Items_ProductApplication item)
    {
        // The ID is built from both the product type and the Id, not from the Id alone.
        this.ID = new(item.ProductType, item.Id);
        this.Title = item.Title;
        // Type holds localized display text, not the enum value, so it cannot be compared against
        // ProductType values.
        this.Type = item.ProductType.ToLocalizedString();
        this.IconAsset = new(item.IconImageUrl);
    }

    public ProductSearchResult(IProductSearchInline_Products_search_Items_ProductElementPack item)
    {
        this.ID = new(item.ProductType, item.Id);
        this.Title = item.Title;
        this.Type = item.ProductType.ToLocalizedString();
        this.IconAsset = new(item.IconImageUrl);
    }

    public ProductSearchResult(IProductSearchInline_Products_search_Items_ProductLibrary item)
    {
        this.ID = new(item.ProductType, item.Id);
        this.Title = item.Title;
        this.Type = item.ProductType.ToLocalizedString();
        this.IconAsset = new(item.IconImageUrl);
    }

    public ProductSearchResult(IProductSearchInline_Products_search_Items_ProductPlugin item)
    {
        this.ID = new(item.ProductType, item.Id);
        this.Title = item.Title;
        this.Type = item.ProductType.ToLocalizedString();
        this.IconAsset = new(item.IconImageUrl);
    }

    /// <summary>
    /// Returning Title lets a list or text control show the entry without a display template.
    /// </summary>
    public override string ToString()
    {
        return Title;
    }
}
