/*
 * Turns a product identifier into a typed CosmosID. It runs the ResolveProduct GraphQL query
 * through the generated client and maps the concrete product type it returns to a ProductType. A
 * request or GraphQL error, a missing product, or a product kind not checked below yields null
 * instead of an exception.
 */
using Dorbeza.BraveTo;
using Dorbeza.Models;
using StrawberryShake;

namespace Dorbeza.Services
{
    public class ProductResolver(IBraveToApi cosmosApi)
    {
        public async Task<CosmosID?> ResolveAsync(string id)
        {
            try
            {
                var response = await cosmosApi.ResolveProduct.ExecuteAsync(id);
                // Throws when the response carries errors; the catch below turns that into null.
                response.EnsureNoErrors();

                // Each check tests the product's runtime interface. For example, a ProductPlugin
                // result with Id x becomes CosmosID(ProductType.Plugin, x).
                if (response.Data?.Product is IResolveProduct_Product_ProductApplication productApplication)
                {
                    return new CosmosID(ProductType.Application, productApplication.Id);
                }
                if (response.Data?.Product is IResolveProduct_Product_ProductElementPack productElementPack)
                {
                    return new CosmosID(ProductType.Elementpack, productElementPack.Id);
                }
                if (response.Data?.Product is IResolveProduct_Product_ProductLibrary productLibrary)
                {
                    return new CosmosID(ProductType.Library, productLibrary.Id);
                }
                if (response.Data?.Product is IResolveProduct_Product_ProductPlugin productPlugin)
                {
                    return new CosmosID(ProductType.Plugin, productPlugin.Id);
                }
                
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
