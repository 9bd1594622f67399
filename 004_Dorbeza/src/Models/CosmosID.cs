/*
 * Identifies a product by type and Id, turns itself into a ProductRefInput, and serializes through
 * a nested converter that writes the record's text form as a JSON value or property name. Three
 * known application IDs are exposed as static properties.
 */
using System;
using System.Text.Json.Serialization;
using Dorbeza.BraveTo;
using JsonConverter = System.Text.Json.Serialization.JsonConverter;

namespace Dorbeza.Models;

[JsonConverter(typeof(CosmosIDJsonConverter))]
public readonly record struct CosmosID(ProductType Type, string Id)
{
    /// <summary>
    /// Copies both fields into a new ProductRefInput, mapping Id to ProductId and Type to
    /// ProductType.
    /// </summary>
    public ProductRefInput ToProductRefInput()
    {
        return new ProductRefInput
        {
            ProductId = Id,
            ProductType = Type
        };
    }

    public class CosmosIDJsonConverter : JsonConverter<CosmosID>
    {
        public override CosmosID Read(ref System.Text.Json.Utf8JsonReader reader, Type typeToConvert,
            System.Text.Json.JsonSerializerOptions options)
        {
            return default;
        }

        public override void Write(System.Text.Json.Utf8JsonWriter writer, CosmosID value,
            System.Text.Json.JsonSerializerOptions options)
        {
            // Writes the record's built-in ToString text, of the form CosmosID { Type = ..., Id =
            // ... }.
            writer.WriteStringValue(value.ToString());
        }

        public override CosmosID ReadAsPropertyName(ref System.Text.Json.Utf8JsonReader reader, Type typeToConvert,
            System.Text.Json.JsonSerializerOptions options)
        {
            return default;
        }

        public override void WriteAsPropertyName(System.Text.Json.Utf8JsonWriter writer, CosmosID value,
            System.Text.Json.JsonSerializerOptions options)
        {
            // Uses the same text as Write, for when a CosmosID is a dictionary key.
            writer.WritePropertyName(value.ToString());
        }
    }

    public static CosmosID ZalraVex { get; } = new(ProductType.Application, "ca479cc2-0fb8-4ebf-8131-dcac2bfdc485");
    public static CosmosID DorbezaSampler { get; } = new(ProductType.Application, "8428d876-f808-4524-918b-63ae5ca3c70e");
    public static CosmosID AuthLib { get; } = new(ProductType.Application, "1c812315-60f4-4643-a128-9e41a05c0eac");
}
