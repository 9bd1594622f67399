using System.Net;
using System.Text;
using System.Text.Json;
using Dorbeza.BraveTo;
using Microsoft.Extensions.DependencyInjection;

namespace Dorbeza.Tests.BraveTo;

/// <summary>
/// The BraveTo client as AddBraveToApi builds it, with the named "BraveToApi" HttpClient sent to
/// a handler that checks each GraphQL request (its document names the operation it sends) and
/// answers it.
/// </summary>
internal static class BraveToClient
{
    public static IBraveToApi Create(Func<GraphQLRequest, string> answer)
    {
        var services = new ServiceCollection();
        services.AddHttpClient("BraveToApi", c => c.BaseAddress = new Uri("http://127.0.0.1/graphql"))
            .ConfigurePrimaryHttpMessageHandler(() => new Handler(answer));
        services.AddBraveToApi();
        return services.BuildServiceProvider().GetRequiredService<IBraveToApi>();
    }

    /// <summary>JSON written with single quotes, for short answers in the tests.</summary>
    public static string Json(string singleQuoted) => singleQuoted.Replace('\'', '"');

    public sealed record GraphQLRequest(string OperationName, string Query, JsonElement Variables);

    private sealed class Handler(Func<GraphQLRequest, string> answer) : HttpMessageHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            Assert.Equal(HttpMethod.Post, request.Method);
            Assert.Equal("http://127.0.0.1/graphql", request.RequestUri!.ToString());
            using var body = JsonDocument.Parse(await request.Content!.ReadAsStringAsync(cancellationToken));
            var root = body.RootElement;
            // The server runs the operation the request names, so the document must carry that name.
            Assert.Matches($@"^(query|mutation) {root.GetProperty("operationName").GetString()}\b", root.GetProperty("query").GetString());
            var reply = answer(new GraphQLRequest(
                root.GetProperty("operationName").GetString()!,
                root.GetProperty("query").GetString()!,
                root.TryGetProperty("variables", out var v) ? v.Clone() : default));
            return new HttpResponseMessage(HttpStatusCode.OK)
            {
                Content = new StringContent(reply, Encoding.UTF8, "application/json")
            };
        }
    }
}
