// Stand-in for the StrawberryShake client runtime (not served): writes formatted variable values
// (scalars, lists, dictionaries and the key/value lists input formatters give) as JSON.
using System.Collections;
using System.Text;
using System.Text.Json;
using StrawberryShake.Properties;

namespace StrawberryShake.Json.Serialization
{
    public static class JsonVariableWriter
    {
        public static void WriteValue(Utf8JsonWriter writer, object? value)
        {
            switch (value)
            {
                case null:
                    writer.WriteNullValue();
                    break;
                case string s:
                    writer.WriteStringValue(s);
                    break;
                case bool b:
                    writer.WriteBooleanValue(b);
                    break;
                case byte or sbyte or short or ushort or int or uint or long:
                    writer.WriteNumberValue(Convert.ToInt64(value));
                    break;
                case ulong ul:
                    writer.WriteNumberValue(ul);
                    break;
                case float f:
                    writer.WriteNumberValue(f);
                    break;
                case double d:
                    writer.WriteNumberValue(d);
                    break;
                case decimal m:
                    writer.WriteNumberValue(m);
                    break;
                case JsonElement element:
                    element.WriteTo(writer);
                    break;
                case JsonDocument document:
                    document.RootElement.WriteTo(writer);
                    break;
                case IEnumerable<KeyValuePair<string, object?>> fields:
                    writer.WriteStartObject();
                    foreach (KeyValuePair<string, object?> field in fields)
                    {
                        writer.WritePropertyName(field.Key);
                        WriteValue(writer, field.Value);
                    }

                    writer.WriteEndObject();
                    break;
                case IEnumerable items:
                    writer.WriteStartArray();
                    foreach (object? item in items)
                    {
                        WriteValue(writer, item);
                    }

                    writer.WriteEndArray();
                    break;
                default:
                    throw new NotSupportedException(string.Format(Resources.UnsupportedVariable, value.GetType()));
            }
        }

        /// <summary>A key naming an operation and its variables, used to find stored results.</summary>
        public static string CreateKey(OperationRequest request)
        {
            ArgumentNullException.ThrowIfNull(request);

            using var buffer = new MemoryStream();
            using (var writer = new Utf8JsonWriter(buffer))
            {
                writer.WriteStartObject();
                writer.WriteString("operationName", request.Name);
                writer.WriteString("document", request.Document.Hash.Value);
                writer.WritePropertyName("variables");
                WriteValue(writer, request.Variables);
                writer.WriteEndObject();
            }

            return Encoding.UTF8.GetString(buffer.ToArray());
        }
    }
}
