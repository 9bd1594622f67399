using System;
using System.CodeDom.Compiler;
using System.Text.Json;
using System.Text;
using StrawberryShake.Internal;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class CosmosApiEntityIdFactory
        : global::StrawberryShake.IEntityIdSerializer
    {
        public global::StrawberryShake.EntityId Parse(global::System.Text.Json.JsonElement obj)
        {
            string type = obj.GetProperty("__typename").GetString();
            return type switch
            {
                "ProductApplication" => ParseProductApplicationEntityId(obj, type),
                "ProductElementPack" => ParseProductElementPackEntityId(obj, type),
                "ProductLibrary" => ParseProductLibraryEntityId(obj, type),
                "ProductPlugin" => ParseProductPluginEntityId(obj, type),
                "ProductProject" => ParseProductProjectEntityId(obj, type),
                "ProductTutorial" => ParseProductTutorialEntityId(obj, type),
                "PartnerInfo" => ParsePartnerInfoEntityId(obj, type),
                "LibraryInstrument" => ParseLibraryInstrumentEntityId(obj, type),
                _ => throw new global::System.NotSupportedException()
            };
        }

        public string Format(global::StrawberryShake.EntityId entityId)
            => entityId.Name switch
            {
                "ProductApplication" => FormatProductApplicationEntityId(entityId),
                "ProductElementPack" => FormatProductElementPackEntityId(entityId),
                "ProductLibrary" => FormatProductLibraryEntityId(entityId),
                "ProductPlugin" => FormatProductPluginEntityId(entityId),
                "ProductProject" => FormatProductProjectEntityId(entityId),
                "ProductTutorial" => FormatProductTutorialEntityId(entityId),
                "PartnerInfo" => FormatPartnerInfoEntityId(entityId),
                "LibraryInstrument" => FormatLibraryInstrumentEntityId(entityId),
                _ => throw new global::System.NotSupportedException()
            };

        private global::StrawberryShake.EntityId ParseProductApplicationEntityId(global::System.Text.Json.JsonElement obj, string type)
            => new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString()!);

        private string FormatProductApplicationEntityId(global::StrawberryShake.EntityId entityId)
        {
            using ArrayWriter __buffer = new ArrayWriter();
            using Utf8JsonWriter __writer = new Utf8JsonWriter(__buffer, _options);
            __writer.WriteStartObject();
            __writer.WriteString("__typename", entityId.Name);
            __writer.WriteString(
                "id",
                (string)entityId.Value);
            __writer.WriteEndObject();
            __writer.Flush();
            return Encoding.UTF8.GetString(__buffer.GetInternalBuffer(), 0, __buffer.Length);
        }

        private global::StrawberryShake.EntityId ParseProductElementPackEntityId(global::System.Text.Json.JsonElement obj, string type)
            => new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString()!);

        private string FormatProductElementPackEntityId(global::StrawberryShake.EntityId entityId)
        {
            using ArrayWriter __buffer = new ArrayWriter();
            using Utf8JsonWriter __writer = new Utf8JsonWriter(__buffer, _options);
            __writer.WriteStartObject();
            __writer.WriteString("__typename", entityId.Name);
            __writer.WriteString(
                "id",
                (string)entityId.Value);
            __writer.WriteEndObject();
            __writer.Flush();
            return Encoding.UTF8.GetString(__buffer.GetInternalBuffer(), 0, __buffer.Length);
        }

        private global::StrawberryShake.EntityId ParseProductLibraryEntityId(global::System.Text.Json.JsonElement obj, string type)
            => new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString()!);

        private string FormatProductLibraryEntityId(global::StrawberryShake.EntityId entityId)
        {
            using ArrayWriter __buffer = new ArrayWriter();
            using Utf8JsonWriter __writer = new Utf8JsonWriter(__buffer, _options);
            __writer.WriteStartObject();
            __writer.WriteString("__typename", entityId.Name);
            __writer.WriteString(
                "id",
                (string)entityId.Value);
            __writer.WriteEndObject();
            __writer.Flush();
            return Encoding.UTF8.GetString(__buffer.GetInternalBuffer(), 0, __buffer.Length);
        }

        private global::StrawberryShake.EntityId ParseProductPluginEntityId(global::System.Text.Json.JsonElement obj, string type)
            => new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString()!);

        private string FormatProductPluginEntityId(global::StrawberryShake.EntityId entityId)
        {
            using ArrayWriter __buffer = new ArrayWriter();
            using Utf8JsonWriter __writer = new Utf8JsonWriter(__buffer, _options);
            __writer.WriteStartObject();
            __writer.WriteString("__typename", entityId.Name);
            __writer.WriteString(
                "id",
                (string)entityId.Value);
            __writer.WriteEndObject();
            __writer.Flush();
            return Encoding.UTF8.GetString(__buffer.GetInternalBuffer(), 0, __buffer.Length);
        }

        private global::StrawberryShake.EntityId ParseProductProjectEntityId(global::System.Text.Json.JsonElement obj, string type)
            => new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString()!);

        private string FormatProductProjectEntityId(global::StrawberryShake.EntityId entityId)
        {
            using ArrayWriter __buffer = new ArrayWriter();
            using Utf8JsonWriter __writer = new Utf8JsonWriter(__buffer, _options);
            __writer.WriteStartObject();
            __writer.WriteString("__typename", entityId.Name);
            __writer.WriteString(
                "id",
                (string)entityId.Value);
            __writer.WriteEndObject();
            __writer.Flush();
            return Encoding.UTF8.GetString(__buffer.GetInternalBuffer(), 0, __buffer.Length);
        }

        private global::StrawberryShake.EntityId ParseProductTutorialEntityId(global::System.Text.Json.JsonElement obj, string type)
            => new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString()!);

        private string FormatProductTutorialEntityId(global::StrawberryShake.EntityId entityId)
        {
            using ArrayWriter __buffer = new ArrayWriter();
            using Utf8JsonWriter __writer = new Utf8JsonWriter(__buffer, _options);
            __writer.WriteStartObject();
            __writer.WriteString("__typename", entityId.Name);
            __writer.WriteString(
                "id",
                (string)entityId.Value);
            __writer.WriteEndObject();
            __writer.Flush();
            return Encoding.UTF8.GetString(__buffer.GetInternalBuffer(), 0, __buffer.Length);
        }

        private global::StrawberryShake.EntityId ParsePartnerInfoEntityId(global::System.Text.Json.JsonElement obj, string type)
            => new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetString()!);

        private string FormatPartnerInfoEntityId(global::StrawberryShake.EntityId entityId)
        {
            using ArrayWriter __buffer = new ArrayWriter();
            using Utf8JsonWriter __writer = new Utf8JsonWriter(__buffer, _options);
            __writer.WriteStartObject();
            __writer.WriteString("__typename", entityId.Name);
            __writer.WriteString(
                "id",
                (string)entityId.Value);
            __writer.WriteEndObject();
            __writer.Flush();
            return Encoding.UTF8.GetString(__buffer.GetInternalBuffer(), 0, __buffer.Length);
        }

        private global::StrawberryShake.EntityId ParseLibraryInstrumentEntityId(global::System.Text.Json.JsonElement obj, string type)
            => new global::StrawberryShake.EntityId(
                type,
                obj.GetProperty("id").GetInt32());

        private string FormatLibraryInstrumentEntityId(global::StrawberryShake.EntityId entityId)
        {
            using ArrayWriter __buffer = new ArrayWriter();
            using Utf8JsonWriter __writer = new Utf8JsonWriter(__buffer, _options);
            __writer.WriteStartObject();
            __writer.WriteString("__typename", entityId.Name);
            __writer.WriteNumber(
                "id",
                (int)entityId.Value);
            __writer.WriteEndObject();
            __writer.Flush();
            return Encoding.UTF8.GetString(__buffer.GetInternalBuffer(), 0, __buffer.Length);
        }
        private static readonly JsonWriterOptions _options = new JsonWriterOptions
        {
            Indented = false
        };
    }
}
