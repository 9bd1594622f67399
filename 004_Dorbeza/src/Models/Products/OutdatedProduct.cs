/*
 * Pairs a product stub with text describing what changed; both are fixed at construction and
 * read-only afterward.
 */
using Dorbeza.Models.Products.Stubs;

namespace Dorbeza.Models.Products;

public class OutdatedProduct
{

    public OutdatedProduct(ProductStub productInfo, string whatsNew)
    {
        ProductInfo = productInfo;
        WhatsNew = whatsNew;
    }

    public ProductStub ProductInfo { get; }

    public string WhatsNew { get; }
}
