// Stand-in for the StrawberryShake client runtime (not served): JSON helpers the generated
// builders call (property lookup, "errors" parsing) and the result patcher type they register.
using System.Text.Json;

namespace StrawberryShake.Json
{
    public static class JsonElementExtensions
    {
        /// <summary>
        /// The property, or null when the element is no object, has no such property or holds
        /// JSON null there (the builders read a null field as "not given").
        /// </summary>
        public static JsonElement? GetPropertyOrNull(this JsonElement obj, string key) =>
            obj.ValueKind == JsonValueKind.Object &&
            obj.TryGetProperty(key, out JsonElement value) &&
            value.ValueKind != JsonValueKind.Null
                ? value
                : null;

        public static JsonElement? GetPropertyOrNull(this JsonElement? obj, string key) =>
            obj?.GetPropertyOrNull(key);
    }

    public static class JsonErrorParser
    {
        /// <summary>Reads a GraphQL "errors" array into client errors.</summary>
        public static IReadOnlyList<IClientError> ParseErrors(JsonElement result)
        {
            if (result.ValueKind != JsonValueKind.Array)
            {
                return Array.Empty<IClientError>();
            }

            var errors = new List<IClientError>();
            foreach (JsonElement error in result.EnumerateArray())
            {
                errors.Add(ParseError(error));
            }

            return errors;
        }

        private static IClientError ParseError(JsonElement error)
        {
            string message = error.GetPropertyOrNull("message") is { ValueKind: JsonValueKind.String } m
                ? m.GetString()!
                : "Unknown error.";

            IReadOnlyDictionary<string, object?>? extensions = null;
            string? code = null;
            if (error.GetPropertyOrNull("extensions") is { ValueKind: JsonValueKind.Object } ext)
            {
                extensions = (IReadOnlyDictionary<string, object?>?)ToObject(ext);
                if (ext.GetPropertyOrNull("code") is { ValueKind: JsonValueKind.String } c)
                {
                    code = c.GetString();
                }
            }

            List<object>? path = null;
            if (error.GetPropertyOrNull("path") is { ValueKind: JsonValueKind.Array } p)
            {
                path = new List<object>();
                foreach (JsonElement segment in p.EnumerateArray())
                {
                    path.Add(segment.ValueKind == JsonValueKind.Number ? segment.GetInt32() : segment.GetString()!);
                }
            }

            List<Location>? locations = null;
            if (error.GetPropertyOrNull("locations") is { ValueKind: JsonValueKind.Array } l)
            {
                locations = new List<Location>();
                foreach (JsonElement location in l.EnumerateArray())
                {
                    locations.Add(new Location(
                        location.GetPropertyOrNull("line")?.GetInt32() ?? 0,
                        location.GetPropertyOrNull("column")?.GetInt32() ?? 0));
                }
            }

            return new ClientError(message, code, path, locations, extensions: extensions);
        }

        private static object? ToObject(JsonElement element) =>
            element.ValueKind switch
            {
                JsonValueKind.Object => element.EnumerateObject()
                    .ToDictionary(p => p.Name, p => ToObject(p.Value)),
                JsonValueKind.Array => element.EnumerateArray().Select(ToObject).ToList(),
                JsonValueKind.String => element.GetString(),
                JsonValueKind.Number => element.TryGetInt64(out long l) ? l : element.GetDouble(),
                JsonValueKind.True => true,
                JsonValueKind.False => false,
                _ => null
            };
    }

    /// <summary>
    /// The patcher for incremental (@defer/@stream) replies. No document of these clients asks
    /// for them, so a reply is always one whole JSON document and nothing is patched.
    /// </summary>
    public class JsonResultPatcher : IResultPatcher<JsonDocument>
    {
    }
}

namespace StrawberryShake
{
    /// <summary>Merges incremental reply parts into one result body.</summary>
    public interface IResultPatcher<TBody>
    {
    }
}
