/*
 * Checks that ProductResolver maps a bare product id to a CosmosID whose ProductType comes from
 * the GraphQL reply. The real IBraveToApi registration runs against a named HttpClient whose
 * handler returns canned JSON instead of using the network.
 */
using System.Net;
using System.Text;
using Dorbeza.BraveTo;
using Dorbeza.Models;
using Dorbeza.Services;
using Microsoft.Extensions.DependencyInjection;

namespace Dorbeza.WinUI.Tests;

/// <summary>
/// Product links (zalravex://product/store?id=...) resolve to the id DorbezaWindow routes on: an
/// element pack to the pack page, any other product to the product page.
/// </summary>
public class ProductResolverTests
{
    /// <summary>
    /// Each row pairs a reply's __typename and productType with the enum value the resolver should
    /// produce.
    /// </summary>
    [Theory]
    [InlineData("ProductElementPack", "elementPack", ProductType.Elementpack)]
    [InlineData("ProductLibrary", "library", ProductType.Library)]
    public async Task Link_resolves_to_the_products_own_type(string typeName, string productType, ProductType expected)
    {
        // The reply nests the product under data.product, in the shape the API client
        // deserializes.
        var reply = "{\"data\":{\"product\":{\"__typename\":\"" + typeName + "\",\"id\":\"p1\",\"productType\":\"" + productType + "\"}}}";
        var services = new ServiceCollection();
        services.AddHttpClient("BraveToApi", c => c.BaseAddress = new Uri("http://127.0.0.1/graphql"))
            .ConfigurePrimaryHttpMessageHandler(() => new Answer(reply));
        services.AddBraveToApi();
        var resolver = new ProductResolver(services.BuildServiceProvider().GetRequiredService<IBraveToApi>());

        Assert.Equal(new CosmosID(expected, "p1"), await resolver.ResolveAsync("p1"));
    }

    /// <summary>
    /// Answers every request with 200 and the same JSON, whatever the request holds.
    /// </summary>
    private sealed class Answer(string reply) : HttpMessageHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            => Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(reply, Encoding.UTF8, "application/json") });
    }
}
