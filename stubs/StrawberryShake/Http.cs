// Stand-in for the StrawberryShake client runtime (not served): the GraphQL-over-HTTP request body.
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using StrawberryShake.Json.Serialization;

namespace StrawberryShake.Http
{
    public static class GraphQLHttpRequest
    {
        /// <summary>The JSON body {query, operationName, variables} of a request.</summary>
        public static HttpContent CreateContent(OperationRequest request)
        {
            using var buffer = new MemoryStream();
            using (var writer = new Utf8JsonWriter(buffer))
            {
                writer.WriteStartObject();
                writer.WriteString("query", request.Document.Body);
                writer.WriteString("operationName", request.Name);
                writer.WritePropertyName("variables");
                JsonVariableWriter.WriteValue(writer, request.Variables);
                writer.WriteEndObject();
            }

            var content = new ByteArrayContent(buffer.ToArray());
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json") { CharSet = "utf-8" };
            return content;
        }
    }
}
