/*
 * Builds the real ICosmosApi from a service collection in which the named CosmosApi HttpClient
 * uses an in-memory handler instead of the network. Handler asserts that each request is a POST to
 * the configured base address. It parses the JSON body into a GraphQLRequest for the answer
 * callback and returns the callback's string as a 200 JSON response.
 */
using System.Net;
using System.Text;
using System.Text.Json;
using Dorbeza.Cosmos;
using Microsoft.Extensions.DependencyInjection;

namespace Dorbeza.Tests.Cosmos;

/// <summary>
/// The Cosmos client as AddCosmosApi builds it, with the named "CosmosApi" HttpClient sent to a
/// handler that checks each GraphQL request and answers it.
/// </summary>
internal sealed class CosmosClient
{
    private readonly Func<GraphQLRequest, string> _answer;

    public CosmosClient(Func<GraphQLRequest, string> answer)
    {
        _answer = answer;
        var services = new ServiceCollection();
        services.AddHttpClient("CosmosApi", c => c.BaseAddress = new Uri("http://127.0.0.1/graphql"))
            .ConfigurePrimaryHttpMessageHandler(() => new Handler(this));
        services.AddCosmosApi();
        Api = services.BuildServiceProvider().GetRequiredService<ICosmosApi>();
    }

    public ICosmosApi Api { get; }

    public sealed record GraphQLRequest(string OperationName, string Query, JsonElement Variables);

    private sealed class Handler(CosmosClient client) : HttpMessageHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            Assert.Equal(HttpMethod.Post, request.Method);
            Assert.Equal("http://127.0.0.1/graphql", request.RequestUri!.ToString());
            using var body = JsonDocument.Parse(await request.Content!.ReadAsStringAsync(cancellationToken));
            var root = body.RootElement;
            var reply = client._answer(new GraphQLRequest(
                root.GetProperty("operationName").GetString()!,
                root.GetProperty("query").GetString()!,
                root.GetProperty("variables").Clone()));
            // Always status 200, so errors can only reach the client through the reply body.
            return new HttpResponseMessage(HttpStatusCode.OK)
            {
                Content = new StringContent(reply, Encoding.UTF8, "application/json")
            };
        }
    }
}
